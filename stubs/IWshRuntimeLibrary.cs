// STAND-IN for the Windows Script Host (COM), which is missing outside Windows. CreateShortcut
// gives a shortcut whose Save writes a plain file at its path holding the target and arguments,
// so the startup status finds it.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            private readonly string _sPath;

            public WshShortcut(string path)
            {
                _sPath = path;
            }

            public string TargetPath { get; set; }
            public string Arguments { get; set; }
            public string Description { get; set; }
            public string IconLocation { get; set; }

            public void Save()
            {
                File.WriteAllText(_sPath, "\"" + TargetPath + "\" " + Arguments);
            }
        }
    }
}
