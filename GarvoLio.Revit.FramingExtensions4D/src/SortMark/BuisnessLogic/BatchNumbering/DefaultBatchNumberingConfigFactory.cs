/*
 * Builds the starting list of batch numbering configurations through the repository's generic
 * factory interface; the list holds one configuration, flagged as predefined and given a fixed
 * name and GUID.
 */
using System.Collections.Generic;
using GarvoLio.Repository.Data.Factory.Interfaces;
using GarvoLio.Revit.FramingExtensions4D.SortMark.BuisnessLogic.BatchNumbering.Persistance;

namespace GarvoLio.Revit.FramingExtensions4D.SortMark.BuisnessLogic.BatchNumbering {
    public class DefaultBatchNumberingConfigFactory : IFactory<List<ElementsBatchNumeringConfiguration>> {
        public List<ElementsBatchNumeringConfiguration> Construct() {
            // Each call creates a new list and configuration, so a caller can change what it gets
            // back without affecting later calls.
            var res = new ElementsBatchNumeringConfiguration() {
                ConfigurationName = "Default Configuration",
                GUID = "27A687BC-B53A-4C46-90A1-1F8E62C91077",
                IsPedefinedConfig = true
            };
            return new List<ElementsBatchNumeringConfiguration> { res };
        }
    }
}
