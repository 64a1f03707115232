/*
 * Gives each supported language a fixed numeric code plus a keyboard layout name carried by
 * SoltaLinAttribute. The codes are Windows locale identifiers (LCIDs), so a value can be cast to
 * or from such an int, and the trailing comments note the culture tag each code stands for.
 */
namespace SoltaLin.Translation.Data
{
    /// <summary>
    /// Members are listed alphabetically, but every value is explicit, so reordering or inserting
    /// members never changes an existing code. An int cast to this enum that matches no member
    /// still yields a value, just without a name or an attribute.
    /// </summary>
    public enum SoltaLins
    {
        //一級子語言 tag value:
        [SoltaLinAttribute(KeyboardType = "Arabic_Keyboard")]
        Arabic = 0x401,             //ar
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        BahasaIndonesian = 0x421,   //in
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        BahasaMalaysia = 0x43E,     //ms
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Bengali = 0x845,            //bn
        [SoltaLinAttribute(KeyboardType = "ISO5_Keyboard")]
        Bulgaria = 0x402,           //bg
        [SoltaLinAttribute(KeyboardType = "Chinese_Keyboard")]
        Chinese = 0x804,            //zh-CN (prc.zh-CN)
        [SoltaLinAttribute(KeyboardType = "ISO2_Keyboard")]
        Croatian = 0x41A,           //hr
        [SoltaLinAttribute(KeyboardType = "ISO2_Keyboard")]
        Czech = 0x405,              //cs
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Danish = 0x406,             //da
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Dutch = 0x413,              //nl
        /// <summary>
        /// In an LCID the low 10 bits hold the primary language and the upper 6 bits the
        /// sublanguage. For example, 0xC01 and Arabic's 0x401 share primary language 0x01 and
        /// differ only in sublanguage, 3 versus 1.
        /// </summary>
        [SoltaLinAttribute(KeyboardType = "Arabic_Keyboard")]
        Egyptian = 0xC01,           //ar.ae
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        English = 0x409,            //en
        [SoltaLinAttribute(KeyboardType = "ISO5_Keyboard")]
        Estonian = 0x425,           //et
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Finnish = 0x40B,            //fi
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        French = 0x40C,             //fr
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        German = 0x407,             //de
        [SoltaLinAttribute(KeyboardType = "ISO7_Keyboard")]
        Greek = 0x408,              //el
        [SoltaLinAttribute(KeyboardType = "Hebrew_Keyboard")]
        Hebrew = 0x40D,             //he
        /// <summary>
        /// Likewise 0x2C0A shares primary language 0x0A with Spanish (0xC0A), with sublanguage 11
        /// versus 3, so the two remain distinct codes though both map to ISO1_Keyboard.
        /// </summary>
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Hispanic = 0x2c0A,          //es-419
        [SoltaLinAttribute(KeyboardType = "ISO2_Keyboard")]
        Hungarian = 0x40E,          //hu
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Italian = 0x410,            //it
        [SoltaLinAttribute(KeyboardType = "Japanese_Keyboard")]
        Japanese = 0x411,           //ja
        [SoltaLinAttribute(KeyboardType = "Korean_Keyboard")]
        Korean = 0x412,             //ko
        [SoltaLinAttribute(KeyboardType = "ISO5_Keyboard")]
        Latvian = 0x426,            //lv
        [SoltaLinAttribute(KeyboardType = "ISO5_Keyboard")]
        Lithuanian = 0x427,         //lt
        [SoltaLinAttribute(KeyboardType = "Farsi_Keyboard")]
        Persian = 0x429,            //fa
        [SoltaLinAttribute(KeyboardType = "ISO2_Keyboard")]
        Polish = 0x415,             //p
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Portuguese = 0x416,         //pt
        [SoltaLinAttribute(KeyboardType = "ISO2_Keyboard")]
        Romanian = 0x418,           //ro
        [SoltaLinAttribute(KeyboardType = "ISO5_Keyboard")]
        Russian = 0x419,            //ru
        [SoltaLinAttribute(KeyboardType = "ISO2_Keyboard")]
        Slovak = 0x41B,             //sk
        [SoltaLinAttribute(KeyboardType = "ISO2_Keyboard")]
        Slovenski = 0x424,          //sl
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Spanish = 0xC0A,            //es-ES_tradnl.es-ES
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Swedish = 0x41D,            //sv (sx.sv)
        /// <summary>
        /// Keyboard names are not unique per member, and ISO1_Keyboard alone covers many languages,
        /// so looking up a language by its keyboard name cannot single out one member.
        /// </summary>
        [SoltaLinAttribute(KeyboardType = "Taiwanese_Keyboard")]
        Taiwanese = 0x404,          //zh-TW (prc.zh-CN)
        [SoltaLinAttribute(KeyboardType = "Thai_Keyboard")]
        Thai = 0x41E,               //th
        [SoltaLinAttribute(KeyboardType = "ISO3_Keyboard")]
        Turkey = 0x41F,             //tr
        /// <summary>
        /// Vietnamese, 0x42A, splits into primary language 0x2A and sublanguage 1, and like English
        /// it is given ISO1_Keyboard.
        /// </summary>
        [SoltaLinAttribute(KeyboardType = "ISO1_Keyboard")]
        Vietnamese = 0x42A,            //vi
    }
}
