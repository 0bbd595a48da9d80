using Autodesk.Revit.DB;

namespace GarvoLio.Revit.Extentions.Utilities;
/// <summary>
/// https://forums.autodesk.com/t5/revit-api-forum/move-a-column-using-supplemental-information-about-why-check-for/td-p/8603867
/// </summary>
public class FailureHandlingUtilities
{
  /// <summary>
  /// Sets up failure handling to discard all warnings that appear during transaction
  /// </summary>
  public static void SetFailureHandling(
      ref Transaction transaction,
      IFailuresPreprocessor preprocessor)
  {
    // Call before Commit, since the options are read when the transaction commits.
    FailureHandlingOptions failOpt = transaction.GetFailureHandlingOptions();
    failOpt.SetFailuresPreprocessor(preprocessor);
    // Failures are cleared after a rollback rather than kept for display to the user.
    failOpt.SetClearAfterRollback(true);
    // The changed options apply only once they are written back to the transaction.
    transaction.SetFailureHandlingOptions(failOpt);
  }

  /// <summary>
  /// Sets up failure handling to discard all warnings that appear during transaction
  /// </summary>
  public static void SetFailureHandling(
      Transaction transaction,
      IFailuresPreprocessor preprocessor)
  {
    FailureHandlingOptions failOpt = transaction.GetFailureHandlingOptions();
    failOpt.SetFailuresPreprocessor(preprocessor);
    failOpt.SetClearAfterRollback(true);
    transaction.SetFailureHandlingOptions(failOpt);
  }
}
