// Espacios de nombres que importan los archivos y que no tienen ninguna clase.
namespace MerchantBLLWPF.BL { }
namespace MerchantBLLWinForm.Business { }
namespace MerchantBLLWinForm.Forms.Inventory { }
namespace MerchantBLLWinForm.Forms.Transferencia { }
namespace MerchantBLLWinForm.Log { }
