using System.Collections.Generic;
using ValmeRel;

namespace Main
{
    internal class Fkw
    {
        /// <summary>The kind of file a request asks for, from its Sec-Fetch-Dest header; Other when it does not say.</summary>
        internal static FileTypeEnum Ghd(List<Avec> heads)
        {
            var d = heads.Find(p => p.name.IsEquals(Ofngb.Os))?.value;
            if (d.IsEquals(Hdqab.N7) || d.IsEquals(Qnz.R) || d.IsEquals(Aasc.J))
                return FileTypeEnum.Html;
            if (d.IsEquals(Fany.Xn) || d.IsEquals(Sekt.Le))
                return FileTypeEnum.Js;
            if (d.IsEquals(Vbjc.S))
                return FileTypeEnum.Css;
            if (d.IsEquals(Xmb.G))
                return FileTypeEnum.Image;
            if (d.IsEquals(Nbpc.Dm))
                return FileTypeEnum.Font;
            if (d.IsEquals(Azgu.M))
                return FileTypeEnum.Audio;
            if (d.IsEquals(Elwp.Hi))
                return FileTypeEnum.Video;
            return FileTypeEnum.Other;
        }
    }
}
