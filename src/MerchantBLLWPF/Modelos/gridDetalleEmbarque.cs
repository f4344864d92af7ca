/*
 * Declares an empty model class with no members.
 */
namespace MerchantBLLWPF.Modelos
{
    public class gridDetalleEmbarque
    {
    }
}
