// Stand-in for DevExpress's IReport: what every report offers (its data and its printing settings).
namespace DevExpress.XtraReports
{
    public interface IReport
    {
        object DataSource { get; set; }

        DevExpress.XtraPrinting.PrintingSystem PrintingSystem { get; }
    }
}
