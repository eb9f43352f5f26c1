// Stand-in for Excel's interop assembly, which no registry here serves: only the
// types the form names, empty, as the form only declares fields of them.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
    }

    public interface Workbook
    {
    }
}
