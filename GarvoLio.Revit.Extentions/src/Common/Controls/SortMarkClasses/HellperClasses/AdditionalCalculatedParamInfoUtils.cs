/*
 * Defines three fixed GUID strings for special parameter entries, builds parameter descriptors
 * that carry those GUIDs with translated captions, and adds string extension checks that recognize
 * an entry by its GUID. A descriptor built here can be identified later by passing its Uid to the
 * matching check.
 */
using GarvoLio.BimCore.Enums;
using GarvoLio.BimCore.Models.Parameters;
using GarvoLio.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
	public static class AdditionalCalculatedParamInfoUtils
	{
		/// <summary>
		/// The checks below use exact, case-sensitive string equality, so a lowercase form of any
		/// of these GUIDs would not match.
		/// </summary>
		public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

		public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

		public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

		public static ParamInfo ConstructByConfigurationParamInfo()
		{
			return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
		}

		public static ParamInfo ConstructCreateSharedParamParamInfo()
		{
			return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
		}

		/// <summary>
		/// Same GUID and caption as the ParamInfo version, but marked Virtual and given
		/// StorageType.None because it stores no value.
		/// </summary>
		public static ParameterInfo ConstructCreateSharedParamParameterInfo()
		{
			return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
			{
				Virtual = true,
				Uid = CreateSharedParamGuid
			};
		}

		/// <summary>
		/// Integer, read-only and Internal-sourced, so the number is computed rather than entered.
		/// </summary>
		public static ParamInfo ConstructSortMarkNumberParameterData()
		{
			return new ParamInfo
			{
				Uid = CalculatedSortMarkParamGuid,
				Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
				Source = ParameterSource.Internal,
				ParamStorageType = StorageType.Integer,
				IsReadOnly = true
			};
		}

		/// <summary>
		/// A null uid returns false.
		/// </summary>
		public static bool IsByConfigParam(this string uid)
		{
			return uid == ByConfigParamGuid;
		}

		public static bool IsCreateSharedParamGuid(this string uid)
		{
			return uid == CreateSharedParamGuid;
		}

		public static bool IsCalculatedSortMarkParamGuid(this string uid)
		{
			return uid == CalculatedSortMarkParamGuid;
		}
	}
}
