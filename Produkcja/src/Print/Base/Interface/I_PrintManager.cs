/*
 * Single print contract: callers pass a production order id to print its report.
 */
namespace Produkcja.Print.Base.Interface
{
    public interface I_PrintManager
    {
        void PrintOrdersReport(int vrpProductionOrderId);
    }
}
