using System.IO;

namespace Doom_Launcher
{
    /// <summary>
    /// A file found in the PWAD or save folder. The lists show FileName, and the launcher joins it
    /// back onto the folder it came from, so it holds the name alone.
    /// </summary>
    public class Data
    {
        public Data(string path)
        {
            FileName = Path.GetFileName(path);
        }

        public string FileName { get; }
    }
}
