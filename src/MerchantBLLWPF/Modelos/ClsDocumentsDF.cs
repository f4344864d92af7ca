/*
 * Holds one document's name, content text and path, keyed by id_df.
 */
namespace MerchantBLLWPF.Modelos
{
    public class ClsDocumentsDF
    {
        public long id_df { get; set; }
        public string document_name { get; set; }
        public string document { get; set; }
        public string path { get; set; }
    }
}
