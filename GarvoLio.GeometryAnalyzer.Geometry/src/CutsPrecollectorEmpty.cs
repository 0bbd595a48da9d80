/*
 * Implements ICutsPrecollector without inspecting the element or faces it is given, and returns
 * whatever list Cuts holds.
 */
using System.Collections.Generic;
using GarvoLio.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GarvoLio.GeometryAnalyzer.Models;
using GarvoLio.RevitCommon.Collections;
using GarvoLio.RevitCommon.Repository.Geometry;

namespace GarvoLio.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement,
            List<FaceInfo> allFacesCur)
        {
            // Every call returns the same list instance, so a caller that changes the result also
            // changes Cuts.
            return Cuts;
        }
    }
}
