/*
 * Empty public class with no members; only its type name is declared.
 */
namespace SRAnalysis.Reports.TiposDados
{
    public class ReportPageDesigner
    {
    }
}
