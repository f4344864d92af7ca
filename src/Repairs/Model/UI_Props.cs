/*
 * Holds the window's workbench, repairer, search text and batch values as plain strings.
 */
namespace MerchantBLLWinForm.Repairs.Model
{
    public class UI_Props
    {
        public string Workbench { get; set; }
        public string Repairer { get; set; }
        public string Search { get; set; }
        public string Batch { get; set; }
    }
}
