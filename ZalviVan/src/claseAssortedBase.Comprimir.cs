using System;
using System.IO;
using SharpCompress.Archives;
using SharpCompress.Common;
using SharpCompress.Writers;

namespace ZalviVan
{
    /// <summary>
    /// Compression of the CFDI documents (XML and PDF) kept in the databases as "*.7z" bytes,
    /// through the SharpCompress package. SharpCompress reads 7z archives, so documents packed
    /// by other installations open here; it cannot write 7z, so the archives made here are zip
    /// archives under the same names, which FileExtraer (and 7-Zip) open by their content.
    /// </summary>
    public partial class claseAssortedBase
    {
        /// <summary>
        /// Packs one file into an archive at rutaarchivo (replaced if it exists); false when the
        /// file is missing or the archive cannot be written.
        /// </summary>
        public bool FileComprimir(string rutaarchivo, string rutacomprimido)
        {
            try
            {
                if (!File.Exists(rutaarchivo))
                {
                    return false;
                }
                string carpeta = Path.GetDirectoryName(rutacomprimido);
                if (!string.IsNullOrEmpty(carpeta))
                {
                    Directory.CreateDirectory(carpeta);
                }
                using (FileStream fs = File.Create(rutacomprimido))
                using (IWriter writer = WriterFactory.Open(fs, ArchiveType.Zip, new WriterOptions(CompressionType.Deflate)))
                {
                    writer.Write(Path.GetFileName(rutaarchivo), rutaarchivo);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Extracts the first file of a 7z (or zip) archive to rutadestino, replacing it; false
        /// when the archive is missing, empty or unreadable.
        /// </summary>
        public bool FileExtraer(string rutacomprimido, string rutadestino)
        {
            try
            {
                if (!File.Exists(rutacomprimido))
                {
                    return false;
                }
                string carpeta = Path.GetDirectoryName(rutadestino);
                if (!string.IsNullOrEmpty(carpeta))
                {
                    Directory.CreateDirectory(carpeta);
                }
                using (IArchive archivo = ArchiveFactory.Open(rutacomprimido))
                {
                    foreach (IArchiveEntry entrada in archivo.Entries)
                    {
                        if (entrada.IsDirectory)
                        {
                            continue;
                        }
                        using (Stream origen = entrada.OpenEntryStream())
                        using (FileStream destino = File.Create(rutadestino))
                        {
                            origen.CopyTo(destino);
                        }
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
