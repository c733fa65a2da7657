/*
 * Compresses and decompresses byte arrays with GZip or Deflate, chosen by CompressEnum, with GZip
 * used by the two-argument overloads. Both directions copy through a 10 KB buffer into a
 * MemoryStream. Compression throws on an unsupported algorithm. Decompression reports every
 * failure, including that case and corrupt input, as a false return with a null result.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace ValmeRel
{
    /// <summary>
    /// 压缩
    /// </summary>
    public class CompressHelper
    {
        /// <summary>
        /// 使用GZip压缩
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static byte[] Compress(byte[] buffer)
        {
            // The output can be read back with Decompress(buffer, out result), which also uses
            // GZip.
            return Compress(buffer, CompressEnum.GZipStream);
        }

        /// <summary>
        /// 使用GZip解压
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool Decompress(byte[] buffer, out byte[] result)
        {
            return Decompress(buffer, CompressEnum.GZipStream, out result);
        }

        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="ce">算法</param>
        /// <returns></returns>
        public static byte[] Compress(byte[] buffer, CompressEnum ce)
        {
            // A null buffer throws here, because this method has no catch.
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                using (var outStream = new MemoryStream())
                {
                    Stream zipStream = null;
                    if (ce == CompressEnum.GZipStream)
                    {
                        // leaveOpen is true, so closing the compressor below writes its final
                        // block without disposing outStream, which ToArray still reads.
                        zipStream = new GZipStream(outStream, CompressionMode.Compress, true);
                    }
                    else if (ce == CompressEnum.DeflateStream)
                    {
                        zipStream = new DeflateStream(outStream, CompressionMode.Compress, true);
                    }
                    else
                    {
                        throw new Exception("未实现压缩");
                    }

                    var bytes = new byte[1024 * 10];
                    int num;
                    ms.Position = 0;
                    while ((num = ms.Read(bytes, 0, bytes.Length)) > 0)
                    {
                        zipStream.Write(bytes, 0, num);
                    }
                    // Must come before ToArray: the compressor writes its remaining data and
                    // trailer only on close, and skipping it yields truncated output.
                    zipStream.Close();
                    return outStream.ToArray();
                }
            }
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="ce">算法</param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool Decompress(byte[] buffer, CompressEnum ce, out byte[] result)
        {
            try
            {
                // A null buffer makes this constructor throw, and the catch turns that into false.
                using (var inStream = new MemoryStream(buffer) { Position = 0 })
                {
                    using (var outStream = new MemoryStream())
                    {
                        Stream zipStream = null;
                        if (ce == CompressEnum.GZipStream)
                        {
                            zipStream = new GZipStream(inStream, CompressionMode.Decompress, true);
                        }
                        else if (ce == CompressEnum.DeflateStream)
                        {
                            zipStream = new DeflateStream(inStream, CompressionMode.Decompress, true);
                        }
                        else
                        {
                            throw new Exception("未实现解压");
                        }

                        var bytes = new byte[1024 * 10];
                        int num;
                        // Reads until the decompressor returns 0 at the end of the stream; invalid
                        // data throws here and lands in the catch.
                        while ((num = zipStream.Read(bytes, 0, bytes.Length)) > 0)
                        {
                            outStream.Write(bytes, 0, num);
                        }
                        zipStream.Close();
                        result = outStream.ToArray();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // Every exception ends here, including the unsupported-algorithm one thrown above,
                // so callers see only false and null.
                result = null;
                return false;
            }
        }
    }
}
