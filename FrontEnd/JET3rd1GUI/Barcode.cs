/*
 * Barcode symbologies and the result of checking barcode content, both numbered from zero.
 */
namespace JET3rd1GUI
{
    public enum BarcodeType
    {
        /// <summary>
        /// As value 0, BC_INVALID is what an unset BarcodeType field holds.
        /// </summary>
        BC_INVALID,        // This value should not be used
        BC_CODE39,
        BC_CODE25,
        BC_EAN8,
        BC_EAN13,
        BC_UPCA12,
        BC_UPCE8,
        BC_128B,
        BC_128C,
        BC_POSTNET,
        BC_ECC200,       //  ECC - ECC200 Kodierung
        BC_GS1128,
        BC_GS1ECC200,
        BC_ECC200_REC,
        BC_GS1ECC200_REC,
        BC_USPS4CB,
        BC_QRCODE,
        BC_PPNECC200,        //  ECC - ECC200 Pharmacycode
        BC_PPNECC200_REC,
        BC_DOTCODE
    }

    public enum BarcodeValidation
    {
        /// <summary>
        /// Invalid is 0, so an unset BarcodeValidation reads as Invalid, not Unchecked.
        /// </summary>
        Invalid,
        Valid,
        Unchecked
    }
}
