using Autodesk.Revit.DB;

namespace GarvoLio.ElementUtils
{
    public static class ViewUtils
    {
        /// <summary>
        /// Names the view; a name that Revit refuses, such as one another view has, leaves the
        /// old name.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            try
            {
                view.Name = name;
            }
            catch
            {
            }
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
