/*
 * Builds a list of descriptors at construction for every file under the configured hex-file
 * directory, subfolders included, whose name ends in .hex or .S19. The constructor first gathers
 * full paths into AllHexFiles and then splits each path into name, extension and folder parts. If
 * the directory does not exist, AllHexFiles stays null and Items stays empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;

namespace Logbook.Code.View.Helpers
{
    public class HexFilesHandling
    {
        public readonly List<HexFileInfo> Items = new List<HexFileInfo>();

        private string[] AllHexFiles{ get; set; }

        public HexFilesHandling()
        {
            GetHexFileNames();
            SplitToNameAndPath();
        }

        private void GetHexFileNames()
        {
            string path = ResourcesLocation.HexFileDirectory;
            if (Directory.Exists(path))
            {
                Program.log.Info(string.Format("HexFilesHandling:Using directory {0}", path));
                // The suffix match is case-sensitive, so a file named a.HEX or a.s19 is not picked
                // up.
                AllHexFiles = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => s.EndsWith(".hex") || s.EndsWith(".S19")).ToArray();
            }
        }

        private void SplitToNameAndPath()
        {
            // Null here means the directory was missing.
            if (AllHexFiles == null)
            {
                return;
            }

            foreach (string file in AllHexFiles)
            {
                var item = new HexFileInfo
                {
                    Filename = Path.GetFileName(file),
                    PathAndDir = Path.GetFullPath(file),
                    Ext = Path.GetExtension(file),
                    Name = Path.GetFileNameWithoutExtension(file),
                    Path = Path.GetDirectoryName(file)
                };
                Program.log.Info(string.Format("HexFilesHandling:Reading hex file {0}", file));

                Items.Add(item);
            }
        }
    }
}
