/*
 * Static helpers mirroring conditional and boolean operators; both arguments are evaluated before
 * each call, so none of them short-circuit.
 */
namespace GarvoLio.Revit.Extentions.Utilities;

public static class FamilyFormulaCalcUtilities
{
  public static object _if(bool expression, object trueValue, object falseValue) => expression ? trueValue : falseValue;
  public static bool _or(bool expression1, bool expression2) => expression1 || expression2;
  public static bool _and(bool expression1, bool expression2) => expression1 && expression2;
  public static bool _not(bool expression) => !expression;
  /// <summary>
  /// When both values are numeric, this double overload is chosen over the object one, so the
  /// result needs no cast.
  /// </summary>
  public static double _if(bool expression, double trueValue, double falseValue) => expression ? trueValue : falseValue;
}
