/*
 * Declares an internal class whose only members are three nested enumerations.
 */
using GarvoLio.Common;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GarvoLio.Revit.Extentions;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace GarvoLio.Revit.Extentions.VB
{
	internal class FormElementsBid
	{
		#region static
		/// <summary>
		/// Values are implicit, starting at None = 0 and rising by one, so ExplodeWall is 26;
		/// inserting a member shifts every later value.
		/// </summary>
		internal enum ExitCodes
		{
			None,
			AdjustView,
			PickElement,
			Configuration,
			AnalyseAreas,
			ChooseCategory,
			Changed,
			AnalyseQuantities,
			ConfigureGrouping,
			InsertComponents,
			RoomNumbering,
			SpaceNumbering,
			SetAreaName,
			SetAreaNumber,
			BackToEnergy,
			CalculateThermalLossParameters,
			Loading,
			ReplaceWindowWithWindow,
			ReplaceCurtWallWithWindow,
			ReplaceDoorWithDoor,
			ModifyWindowAssembly,
			ModifyDoorAssembly,
			AddWindowToCurtainWall,
			ResizeAssemblyByWindow,
			ResizeWindowByAssembly,
			DataInit,
			ExplodeWall
		}

		/// <summary>
		/// Private, so only code inside this class can use it; None = 0 is its default.
		/// </summary>
		private enum ModificationModes
		{
			None,
			ChangeValues,
			ChangeMaterial,
			ChangeFamilyType,
			ChangeEnergyGroup
		}

        /// <summary>
        /// Normal = 0 is the default value.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }
        #endregion
    }
}
