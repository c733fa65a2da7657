// Plain values read by the asset organiser (AssetOrganizer, SiteAssetFiles, AssetRewriter, AssetOrganizerUC); at the end, the tip of the link selector LinkSelectorUC_F.
// Folder values end with '/' like the folders that SiteAssetFiles.GetDir gives, so AssetRefFormat.Format and AssetPathFormat.Format join them alike.
// The mapping file (MapFilePath.Format) holds "code path": "file path" pairs (JSON, where "\/" may stand for "/"); the two
// config files (LoadConfigPath.Format: a list, ExtendConfigPath.Format: name-to-path pairs) name one file path per line. They are JSON so that
// they are neither assets nor source files. No part of the program writes these three files: they come with the folder.
namespace Main
{
    // Progress messages
    internal static class FindingAssetsMsg { internal static string Text => "正在文件夹中查找图片、脚本和样式表…"; }
    internal static class ReadingMapMsg { internal static string Text => "正在读取资源映射…"; }
    internal static class ListingSourcesMsg { internal static string Text => "正在列出源文件…"; }
    internal static class SearchingRefsMsg { internal static string Text => "正在源文件中搜索引用…"; }
    internal static class SearchStartMsg { internal static string Text => "开始搜索"; }
    internal static class SearchProgressMsg { internal static string Format => "已搜索 {0}/{2} 个文件（已开始 {1} 个）：{3}"; }
    internal static class SearchDoneMsg { internal static string Text => "搜索完成"; }
    internal static class UpdatingConfigMsg { internal static string Text => "正在更新配置文件…"; }
    internal static class RewriteProgressMsg { internal static string Format => "正在改写文件 {0}/{1}：{2}"; }

    // Extensions and separators
    internal static class ImageExts { internal static string Value => ".png|.jpg|.jpeg|.gif|.bmp|.ico|.svg|.webp"; }
    internal static class ImageExtSeparator { internal static char Value => '|'; }
    internal static class JsFileExt { internal static string Value => ".js"; }
    internal static class CssFileExt { internal static string Value => ".css"; }
    internal static class SourceFileExts { internal static string Value => ".html|.htm|.js|.css|.cs"; }
    internal static class SourceExtSeparator { internal static char Value => '|'; }
    internal static class WoffFileExt { internal static string Value => ".woff"; }
    internal static class TtfFileExt { internal static string Value => ".ttf"; }
    internal static class HtmlFileExt { internal static string Value => ".html"; }
    internal static class BackslashChar { internal static char Value => '\\'; }
    internal static class SlashChar { internal static char Value => '/'; }
    internal static class MapPathSlash { internal static string Value => "/"; }
    internal static class ConfigLineBreak { internal static string Value => "\r\n"; }

    // Target folders, paths and names
    internal static class ImageFolder { internal static string Value => "img/"; }
    internal static class JsFolder { internal static string Value => "js/"; }
    internal static class CssFolder { internal static string Value => "css/"; }
    internal static class AssetRefFormat { internal static string Format => "{0}{1}"; }
    internal static class AssetPathFormat { internal static string Format => "{0}/{1}{2}"; }
    internal static class RandomFileNameFormat { internal static string Format => "{0:N}{1}"; }

    // Mapping file and config files with their regexes; PathGroupRef.Value and FileGroupRef.Value read the named groups
    internal static class MapFilePath { internal static string Format => "{0}/map.json"; }
    internal static class MapEntryRegex { internal static string Value => "\"(?<path>[^\"]+)\"\\s*:\\s*\"(?<file>[^\"]+)\""; }
    internal static class PathGroupRef { internal static string Value => "${path}"; }
    internal static class FileGroupRef { internal static string Value => "${file}"; }
    internal static class JsonEscapeChar { internal static string Value => "\\"; }
    internal static class LoadConfigPath { internal static string Format => "{0}/load.json"; }
    internal static class LoadEntryRegex { internal static string Value => "^\\s*\"(?<path>[^\"]+)\""; }
    internal static class ExtendConfigPath { internal static string Format => "{0}/extend.json"; }
    internal static class ExtendEntryRegex { internal static string Value => ":\\s*\"(?<path>[^\"]+)\""; }

    // Boundary sets of AssetOrganizer.LeftIsOk / RightIsOk: stop, static right stop, left allow, right allow
    internal static class RefStopChars { internal static string Value => "\"'()=,;<> \t\r\n"; }
    internal static class StaticRightStopChars { internal static string Value => "\"'()=,;<> \t\r\n?#"; }
    internal static class RefLeftAllowChars { internal static string Value => "./"; }
    internal static class RefRightAllowChars { internal static string Value => ""; }
}

namespace Tool.Common
{
    internal static partial class Nz
    {
        internal static string CustomValueTip => "输入自定义值";
    }
}
