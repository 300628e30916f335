/*
 * Extracts icons from Windows executables by parsing the PE resource section by hand, and converts
 * icons and images to and from bytes. GetIcon reads the whole file, IconFromExecutable finds the
 * icon group and image resources and rebuilds one image as an .ico, and GetIcon loads that into an
 * Icon.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace NSEC.Core.Util
{
    /// <summary>Icons of program files, and icons and images as bytes and back.</summary>
    public static class RemoteFile
    {
        /// <summary>The icon of a Windows program (.exe), 16 or 32 pixels wide; null when the file has none.</summary>
        public static Icon GetIcon(string fileName, bool large)
        {
            // Malformed or truncated files make the offset reads below throw; these become null.
            try
            {
                var ico = IconFromExecutable(File.ReadAllBytes(fileName), large ? 32 : 16);
                return ico == null ? null : new Icon(new MemoryStream(ico));
            }
            catch (IOException) { return null; }
            catch (ArgumentException) { return null; }
            catch (IndexOutOfRangeException) { return null; }
        }

        /// <summary>An icon as PNG bytes.</summary>
        public static byte[] ToByte(Icon icon)
        {
            using (var bitmap = icon.ToBitmap())
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public static Bitmap FromByteToBitmap(byte[] bytes)
        {
            // Copying into a new Bitmap lets the source image be disposed, since GDI+ needs an
            // image's stream for as long as that image lives.
            using (var image = Image.FromStream(new MemoryStream(bytes)))
                return new Bitmap(image);
        }

        /// <summary>
        /// Reads the resources of a PE file: takes its first icon group, the entry nearest the wanted
        /// size, and returns that image as the bytes of a one-image .ico file.
        /// </summary>
        static byte[] IconFromExecutable(byte[] pe, int size)
        {
            // The PE header's offset is stored at 0x3C; a file without the PE signature there gets
            // null.
            int header = BitConverter.ToInt32(pe, 0x3C);
            if (BitConverter.ToUInt32(pe, header) != 0x4550) return null;
            int sections = BitConverter.ToUInt16(pe, header + 6), optionalSize = BitConverter.ToUInt16(pe, header + 20);
            int optional = header + 24;
            // The data directories follow 96 bytes of PE32 optional header or 112 of PE32+ (magic
            // 0x20B); the resource directory is entry 2, 16 bytes in.
            int directories = optional + (BitConverter.ToUInt16(pe, optional) == 0x20B ? 112 : 96);
            int resourceRva = BitConverter.ToInt32(pe, directories + 16);
            if (resourceRva == 0) return null;
            int sectionDelta = 0;
            // Finds the section holding the resource RVA; its raw-data offset minus its virtual
            // address, added to an RVA, gives the position in pe.
            for (int i = 0; i < sections; i++)
            {
                int section = optional + optionalSize + i * 40;
                int va = BitConverter.ToInt32(pe, section + 12), length = Math.Max(BitConverter.ToInt32(pe, section + 8), BitConverter.ToInt32(pe, section + 16));
                if (resourceRva >= va && resourceRva < va + length) sectionDelta = BitConverter.ToInt32(pe, section + 20) - va;
            }
            int root = resourceRva + sectionDelta;
            // Scans named and id entries of a resource directory for id, or takes the first when
            // id is negative; the offset's high bit marks a subdirectory and is masked off.
            Func<int, int, int> entry = (directory, id) =>
            {
                int count = BitConverter.ToUInt16(pe, directory + 12) + BitConverter.ToUInt16(pe, directory + 14);
                for (int i = 0; i < count; i++)
                {
                    int at = directory + 16 + i * 8;
                    if (id < 0 || BitConverter.ToInt32(pe, at) == id) return root + (BitConverter.ToInt32(pe, at + 4) & 0x7FFFFFFF);
                }
                return -1;
            };
            // Walks the levels type, name and language, then reads the data entry's RVA and size.
            Func<int, int, byte[]> data = (type, id) =>
            {
                int level = entry(root, type);
                level = level < 0 ? -1 : entry(level, id);
                level = level < 0 ? -1 : entry(level, -1);
                if (level < 0) return null;
                int offset = BitConverter.ToInt32(pe, level) + sectionDelta;
                return pe.Skip(offset).Take(BitConverter.ToInt32(pe, level + 4)).ToArray();
            };
            // Type 14 is the icon group, 3 a single icon image.
            var group = data(14, -1);
            if (group == null) return null;
            // Each 14-byte group entry starts with its width, 0 meaning 256; for size 32 and
            // widths 16, 32, 48 the distances 16, 0, 16 pick 32, and ties keep the earlier entry.
            int best = Enumerable.Range(0, BitConverter.ToUInt16(group, 4))
                .OrderBy(i => Math.Abs((group[6 + i * 14] == 0 ? 256 : group[6 + i * 14]) - size)).First();
            int item = 6 + best * 14;
            var image = data(3, BitConverter.ToUInt16(group, item + 12));
            if (image == null) return null;
            var ico = new MemoryStream();
            // Reserved, type 1 for icon, one image; then width through bit count from the group,
            // the image size, and offset 22, which is 6 header bytes plus one 16-byte entry.
            ico.Write(new byte[] { 0, 0, 1, 0, 1, 0 }, 0, 6);
            ico.Write(group, item, 8);
            ico.Write(BitConverter.GetBytes(image.Length), 0, 4);
            ico.Write(BitConverter.GetBytes(22), 0, 4);
            ico.Write(image, 0, image.Length);
            return ico.ToArray();
        }
    }
}
