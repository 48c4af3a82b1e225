using BELLAVIA.RetentionTimeMassList;

namespace BELLAVIA.RetTimeMassListDLL
{
    /// <summary>
    /// Statischer Mgmtclass um alle Funktionen sammeln zu können.
    /// </summary>
    public static partial class CRetTimeMassListDLL
    {

    }
}
