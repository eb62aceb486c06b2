/*
 * Converts data to and from GZip form, either file to file or between a string and Base64 text,
 * and reports failure through a bool return plus an error message instead of throwing. Each method
 * opens its streams inside try, copies them through a GZipStream, and disposes whatever was opened
 * in finally, gzip wrapper first. CompressString encodes UTF-8, gzips the bytes and returns
 * Base64, and DecompressString undoes those three steps in reverse order, so the two round-trip.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace quaviVia.Settings
{
    /// <summary>
    /// Compress/decompress class.
    /// </summary>
    public class CompressFile
    {
        /// <summary>
        /// Compress file.
        /// </summary>
        /// <param name="inputPath">Input file path.</param>
        /// <param name="outputPath">Output file path.</param>
        /// <param name="error">Error message.</param>
        /// <returns>True or false.</returns>
        public static bool Compress(string inputPath, string outputPath, out string error)
        {
            // error starts empty so success is told by the return value alone; a missing input
            // file is reported before anything is opened, so outputPath is left untouched.
            error = string.Empty;
            if (!File.Exists(inputPath))
            {
                error = inputPath + " not found";
                return false;
            }
            // Declared outside try so finally disposes only the streams that were opened before a
            // failure.
            FileStream originalFileStream = null;
            FileStream compressedFileStream = null;
            GZipStream compressionStream = null;
            bool result = true;
            try
            {
                originalFileStream = new FileInfo(inputPath).OpenRead();
                // File.Create overwrites an existing output file; if copying fails afterwards, the
                // partly written file stays on disk while the method returns false.
                compressedFileStream = File.Create(outputPath);
                compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress);
                originalFileStream.CopyTo(compressionStream);
            }
            catch (Exception ex)
            {
                // Any exception, such as an I/O or access error, becomes its message and a false
                // result instead of propagating.
                error = ex.Message;
                result = false;
            }
            finally
            {
                // The GZipStream is disposed before the file stream so it can write its last block
                // and trailer into the file. Disposing it also closes the file stream, and the
                // second Dispose on that stream does nothing.
                if (compressionStream != null)
                {
                    compressionStream.Dispose();
                }

                if (compressedFileStream != null)
                {
                    compressedFileStream.Dispose();
                }

                if (originalFileStream != null)
                {
                    originalFileStream.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Compress string.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <param name="output">Output string.</param>
        /// <param name="error">Error message.</param>
        /// <returns>True or not.</returns>
        public static bool CompressString(string input, out string output, out string error)
        {
            MemoryStream originalStream = null;
            MemoryStream compressedStream = null;
            GZipStream compressionStream = null;
            output = string.Empty;
            error = string.Empty;
            bool result = true;
            try
            {
                // A null input makes GetBytes throw, which the catch turns into false with an
                // empty output.
                byte[] originalBuffer = Encoding.UTF8.GetBytes(input);
                originalStream = new MemoryStream(originalBuffer);
                compressedStream = new MemoryStream();
                compressionStream = new GZipStream(compressedStream, CompressionMode.Compress);
                originalStream.CopyTo(compressionStream);
                // The gzip stream must be closed before compressedStream is read, because only
                // then is its trailer written; this also closes compressedStream, and ToArray
                // still returns the bytes of a closed MemoryStream.
                compressionStream.Dispose();
                compressionStream = null; // prevent calling dispose inside finally{}

                // Base64 turns the binary gzip bytes into plain text that fits in a string.
                output = Convert.ToBase64String(compressedStream.ToArray());
            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }
            finally
            {
                if (compressionStream != null)
                {
                    compressionStream.Dispose();
                }

                if (compressedStream != null)
                {
                    compressedStream.Dispose();
                }

                if (originalStream != null)
                {
                    originalStream.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Decompress file.
        /// </summary>
        /// <param name="inputPath">Input file path.</param>
        /// <param name="outputPath">Output file path.</param>
        /// <param name="error">Error message.</param>
        /// <returns>True or not.</returns>
        public static bool Decompress(string inputPath, string outputPath, out string error)
        {
            error = string.Empty;
            if (!File.Exists(inputPath))
            {
                error = inputPath + " not found";
                return false;
            }
            FileStream originalFileStream = null;
            FileStream compressedFileStream = null;
            GZipStream compressionStream = null;
            bool result = true;
            try
            {
                originalFileStream = new FileInfo(inputPath).OpenRead();
                compressedFileStream = File.Create(outputPath);
                // Here the gzip wrapper reads the input file and the output file receives the
                // plain bytes; input that is not gzip data makes CopyTo throw, which becomes
                // false.
                compressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress);
                compressionStream.CopyTo(compressedFileStream);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }
            finally
            {
                if (compressionStream != null)
                {
                    compressionStream.Dispose();
                }

                if (compressedFileStream != null)
                {
                    compressedFileStream.Dispose();
                }

                if (originalFileStream != null)
                {
                    originalFileStream.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Decompress string.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <param name="output">Output string.</param>
        /// <param name="error">Error string.</param>
        /// <returns>True or not.</returns>
        public static bool DecompressString(string input, out string output, out string error)
        {
            MemoryStream originalStream = null;
            MemoryStream compressedStream = null;
            GZipStream compressionStream = null;
            output = string.Empty;
            error = string.Empty;
            bool result = true;
            try
            {
                // Input that is not valid Base64 throws FormatException here and yields false with
                // an empty output.
                byte[] originalBuffer = Convert.FromBase64String(input);
                originalStream = new MemoryStream(originalBuffer);
                compressedStream = new MemoryStream();
                compressionStream = new GZipStream(originalStream, CompressionMode.Decompress);
                compressionStream.CopyTo(compressedStream);
                compressionStream.Dispose();
                // CopyTo has already written every decompressed byte, so closing now and nulling
                // the field keeps finally from disposing it again.
                compressionStream = null; // prevent calling dispose inside finally{}

                // The bytes are read back as UTF-8, the encoding CompressString uses.
                output = Encoding.UTF8.GetString(compressedStream.ToArray());
            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }
            finally
            {
                if (compressionStream != null)
                {
                    compressionStream.Dispose();
                }

                if (compressedStream != null)
                {
                    compressedStream.Dispose();
                }

                if (originalStream != null)
                {
                    originalStream.Dispose();
                }
            }
            return result;
        }
    }
}
