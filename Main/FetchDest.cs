using System.Collections.Generic;
using ValmeRel;

namespace Main
{
    internal class FetchDest
    {
        /// <summary>The kind of file a request asks for, from its Sec-Fetch-Dest header; Other when it does not say.</summary>
        internal static FileTypeEnum FileTypeOf(List<RequestHeader> heads)
        {
            var d = heads.Find(p => p.name.IsEquals(SecFetchDestHeader.Name))?.value;
            if (d.IsEquals(DestDocument.Value) || d.IsEquals(DestIframe.Value) || d.IsEquals(DestFrame.Value))
                return FileTypeEnum.Html;
            if (d.IsEquals(DestScript.Value) || d.IsEquals(DestWorker.Value))
                return FileTypeEnum.Js;
            if (d.IsEquals(DestStyle.Value))
                return FileTypeEnum.Css;
            if (d.IsEquals(DestImage.Value))
                return FileTypeEnum.Image;
            if (d.IsEquals(DestFont.Value))
                return FileTypeEnum.Font;
            if (d.IsEquals(DestAudio.Value))
                return FileTypeEnum.Audio;
            if (d.IsEquals(DestVideo.Value))
                return FileTypeEnum.Video;
            return FileTypeEnum.Other;
        }
    }
}
