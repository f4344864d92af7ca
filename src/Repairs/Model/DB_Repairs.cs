/*
 * Carries one repair or pallet-detail record between lookups, grid rows and stored-procedure
 * calls; every field except the three dates is a string, so ids, quantities and costs keep
 * whatever text the source supplied.
 */
using System;

namespace MerchantBLLWinForm.Repairs.Model
{
    public class DB_Repairs
    {
        public string repair_id { get; set; }
        public string sale_order_id { get; set; }
        public string part_id { get; set; }
        public string status_id { get; set; }
        public string user_id { get; set; }
        public string workbench_id { get; set; }
        public string product_id { get; set; }
        public string seller_sku { get; set; }
        public string quantity { get; set; }
        public string reason_id { get; set; }
        public string comment { get; set; }
        public string repairer_name { get; set; }
        public string repairer_id { get; set; }
        public string provider { get; set; }
        public string product_name { get; set; }
        /// <summary>
        /// The services set id_costo and ultimo_costo to "0" when the lookup returns a database
        /// null for them.
        /// </summary>
        public string id_costo { get; set; }
        public string ultimo_costo { get; set; }
        public string codebar { get; set; }
        public string pallet_id { get; set; }
        public DateTime date_created { get; set; }
        public DateTime date_assigned { get; set; }
        public DateTime date_end { get; set; }
    }
}
