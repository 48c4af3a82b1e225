/*
 * Returns fixed identifiers for the retention-time mass list and the scheduled target list, and
 * the method file name.
 */
namespace BELLAVIA.RetentionTimeMassList
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class CSubmethodProperties
    {
        static public string GetRtmlID() { return "RetentionTimeMassList"; }
        static public string GetStlID() { return "ScheduledTargetList";}
        static public string GetFileName() { return "RetTimeMassListFile.Method"; }
    }
}
