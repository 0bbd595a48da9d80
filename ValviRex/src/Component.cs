/*
 * Describes a component by a list of key and value string pairs, which starts as an empty list.
 */
using System.Collections.Generic;

namespace ValviRex
{
    public class Component
    {
        public List<ComponentParameter> Parameters { get; set; } = new List<ComponentParameter>();
    }

    public class ComponentParameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
