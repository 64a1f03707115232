/*
 * Twenty-three two-letter layout codes numbered 0 to 22 in declaration order; UK is 0 and so the
 * default.
 */
namespace JET3rd1GUI
{
    public enum KeyboardName
    {
        UK,
        DE,
        US,
        CN,
        CZ,
        FR,
        PL,
        SK,
        IT,
        KR,
        EG,
        RU,
        IR,
        NL,
        GR,
        HU,
        PT,
        ES,
        TW,
        TH,
        TR,
        VN,
        ID
    }
}
