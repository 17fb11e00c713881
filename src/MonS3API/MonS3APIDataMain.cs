/*
 * Finds a native data library on disk, loads it, binds its two exports (one performs a call, one
 * frees a result) and sends requests through them. FindDLL searches Common Program Files folders
 * for INI files whose CurVersionPath entry names an install folder, then falls back to Program
 * Files subfolders. LoadDLL binds the exports and asks the library for an API key. Every later
 * request is built by _CreateParser, which bundles the key, an optional object GUID and a function
 * name. LoadDLL must succeed before any other request, and UnLoadDLL releases the key and the
 * module.
 */
namespace MonS3API
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    public class MonS3APIDataMain
    {
        /// <summary>
        /// Four delegate shapes bind the two exports: the call export takes and returns a
        /// pointer-sized integer, and the free export takes one. They use uint in a 32-bit process
        /// and ulong in a 64-bit one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate uint CallFunc32Delegate(uint _p0);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void FreeFunc32Delegate(uint _p0);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate ulong CallFunc64Delegate(ulong _p0);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void FreeFunc64Delegate(ulong _p0);

        /// <summary>
        /// Reads one INI value through the Win32 profile API; FindDLLFinal uses it to read the
        /// install folder.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
        [DllImport("Kernel32.dll")]
        private static extern IntPtr LoadLibrary(string path);

        [DllImport("Kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procName);
        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Only one pair of delegates is bound at a time, chosen by Environment.Is64BitProcess in
        /// LoadDLL; the other pair stays null.
        /// </summary>
        private CallFunc32Delegate _fC;
        private FreeFunc32Delegate _fF;
        private CallFunc64Delegate _fCx64;
        private FreeFunc64Delegate _fFx64;
        /// <summary>
        /// Module handle from LoadLibrary. IntPtr.Zero means nothing is loaded, which UnLoadDLL and
        /// _CreateParser both test.
        /// </summary>
        private IntPtr _dll;
        /// <summary>
        /// Key bytes returned by the __APIKey call in LoadDLL and handed to every parser. When it
        /// is non-null, UnLoadDLL first sends __APIKeyFree.
        /// </summary>
        private byte[] _apiKey;


        /// <summary>
        /// Returns the full path of the library matching the process bitness, or an empty string.
        /// Each step runs only while the path is still empty, so the first hit wins. The order is
        /// INI files under Common Program Files, then its x86 twin on a 64-bit OS, then Program
        /// Files, then Program Files (x86).
        /// </summary>
        public string FindDLL()
        {
            string path;
            path = string.Empty;
            if (string.IsNullOrEmpty(path))
            {
                path = this.FindDLLExe(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles));
            }
            if ((string.IsNullOrEmpty(path) && Environment.Is64BitOperatingSystem))
            {
                path = this.FindDLLExe(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFilesX86));
            }
            if (string.IsNullOrEmpty(path))
            {
                path = this.FindDLLPF(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles));
            }
            if ((string.IsNullOrEmpty(path) && Environment.Is64BitOperatingSystem))
            {
                path = this.FindDLLPF(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86));
            }
            return path;
        }

        /// <summary>
        /// Tries two fixed subfolders of p, named through TextLookup, as places that may hold the
        /// INI files. An empty p yields an empty result.
        /// </summary>
        private string FindDLLExe(string p)
        {
            string path;
            path = string.Empty;
            if (!string.IsNullOrEmpty(p))
            {
                if (string.IsNullOrEmpty(path))
                {
                    path = this.FindDLLIni(System.IO.Path.Combine(p, TextLookup.Lookup(-465324402)));
                }
                if (string.IsNullOrEmpty(path))
                {
                    path = this.FindDLLIni(System.IO.Path.Combine(p, TextLookup.Lookup(-465324392)));
                }
            }
            return path;
        }

        /// <summary>
        /// Inside one fixed subfolder of p, tries two INI file names in turn and hands each path to
        /// FindDLLFinal.
        /// </summary>
        private string FindDLLIni(string p)
        {
            string path;
            path = string.Empty;
            if (!string.IsNullOrEmpty(p))
            {
                if (string.IsNullOrEmpty(path))
                {
                    path = this.FindDLLFinal(System.IO.Path.Combine(p, TextLookup.Lookup(-465324318), TextLookup.Lookup(-465324291)));
                }
                if (string.IsNullOrEmpty(path))
                {
                    path = this.FindDLLFinal(System.IO.Path.Combine(p, TextLookup.Lookup(-465324318), TextLookup.Lookup(-465324339)));
                }
            }
            return path;
        }

        /// <summary>
        /// Reads CurVersionPath from the WorkPath section of the INI file and checks that folder
        /// for the library. A missing file, or a missing key (the default is an empty string),
        /// yields an empty result.
        /// </summary>
        private string FindDLLFinal(string p)
        {
            if (string.IsNullOrEmpty(p) || !System.IO.File.Exists(p))
            {
                return string.Empty;
            }
            StringBuilder s;
            // The 65535-character capacity matches the nSize passed below; longer values are cut
            // off by GetPrivateProfileString.
            s = new StringBuilder(65535);
            GetPrivateProfileString("WorkPath", "CurVersionPath", string.Empty, s, 65535, p);
            return this.FindDLLFinalPF(s.ToString());
        }

        /// <summary>
        /// Uses the same two subfolders as FindDLLExe, but treats them directly as install folders
        /// holding the library rather than as INI locations.
        /// </summary>
        private string FindDLLPF(string p)
        {
            string path;
            path = string.Empty;
            if (!string.IsNullOrEmpty(p))
            {
                if (string.IsNullOrEmpty(path))
                {
                    path = this.FindDLLFinalPF(System.IO.Path.Combine(p, TextLookup.Lookup(-465324402)));
                }
                if (string.IsNullOrEmpty(path))
                {
                    path = this.FindDLLFinalPF(System.IO.Path.Combine(p, TextLookup.Lookup(-465324392)));
                }
            }
            return path;
        }

        /// <summary>
        /// Appends the file name matching the process bitness, since a process can load only a
        /// library of its own bitness. Returns the path only when that file exists.
        /// </summary>
        private string FindDLLFinalPF(string p)
        {
            if (!string.IsNullOrEmpty(p))
            {
                string path;
                if (Environment.Is64BitProcess)
                {
                    path = System.IO.Path.Combine(p, "MonS3Data64.dll");
                }
                else
                {
                    path = System.IO.Path.Combine(p, "MonS3Data32.dll");
                }
                if (File.Exists(path))
                {
                    return path;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Replaces any loaded library with FullFileName, binds its exports and obtains an API key
        /// for AppName. Any failure after LoadLibrary runs UnLoadDLL and rethrows, leaving nothing
        /// loaded.
        /// </summary>
        public void LoadDLL(string FullFileName, string AppName)
        {
            // Releases a previous key and module first, so calling LoadDLL again does not keep the
            // old handle.
            this.UnLoadDLL();
            if (string.IsNullOrWhiteSpace(FullFileName) || !File.Exists(FullFileName))
            {
                throw new MonS3APIException(MonS3APIExceptionType.FileNotFound, FullFileName);
            }
            this._dll = MonS3APIDataMain.LoadLibrary(FullFileName);
            if (this._dll == IntPtr.Zero)
            {
                throw new MonS3APIException(MonS3APIExceptionType.LoadDll, FullFileName);
            }
            try
            {
                IntPtr pc, pf;
                pc = MonS3APIDataMain.GetProcAddress(this._dll, "__PCall");
                pf = MonS3APIDataMain.GetProcAddress(this._dll, "__PFree");
                // Both exports are required; a library missing either is reported as LoadDll.
                if (pc == IntPtr.Zero || pf == IntPtr.Zero)
                {
                    throw new MonS3APIException(MonS3APIExceptionType.LoadDll, FullFileName);
                }
                try
                {
                    if (Environment.Is64BitProcess)
                    {
                        this._fCx64 = (CallFunc64Delegate)Marshal.GetDelegateForFunctionPointer(pc, typeof(CallFunc64Delegate));
                        this._fFx64 = (FreeFunc64Delegate)Marshal.GetDelegateForFunctionPointer(pf, typeof(FreeFunc64Delegate));
                    }
                    else
                    {
                        this._fC = (CallFunc32Delegate)Marshal.GetDelegateForFunctionPointer(pc, typeof(CallFunc32Delegate));
                        this._fF = (FreeFunc32Delegate)Marshal.GetDelegateForFunctionPointer(pf, typeof(FreeFunc32Delegate));
                    }
                }
                catch
                {
                    throw new MonS3APIException(MonS3APIExceptionType.LoadDll, FullFileName);
                }
                // Cleared before the key request. If that request throws, the UnLoadDLL in the
                // catch sees null and does not send __APIKeyFree.
                _apiKey = null;
                // The key request is itself a parser call, built while _apiKey is still null. It
                // sends a cardinal 1, the application name, this library's path and the path
                // FindDLL finds, which may be empty.
                _MonS3APIParser pp = _CreateParser("__APIKey", false);
                pp.AddCardinal(1);
                pp.AddStr(AppName);
                pp.AddStr(FullFileName);
                pp.AddStr(FindDLL());
                pp.Call();
                this._apiKey = pp.GetData();
            }
            catch
            {
                this.UnLoadDLL();
                throw;
            }
        }

        /// <summary>
        /// Sends __APIKeyFree when a key exists, then frees the module and clears every delegate
        /// and the key. With no module loaded it returns at once, so a second call does nothing.
        /// </summary>
        public void UnLoadDLL()
        {
            if (this._dll == IntPtr.Zero)
            {
                return;
            }
            if (_apiKey != null)
            {
                // Created with ignoreErrors true, the same flag _CreateParser uses to skip its
                // not-loaded check.
                _MonS3APIParser pp = this._CreateParser("__APIKeyFree", true);
                pp.Call();
            }
            // The FreeLibrary result is not checked; the fields are reset either way.
            MonS3APIDataMain.FreeLibrary(this._dll);
            this._dll = IntPtr.Zero;
            this._fC = null;
            this._fF = null;
            this._fCx64 = null;
            this._fFx64 = null;
            _apiKey = null;
        }

        /// <summary>
        /// Asks the library for its work path and returns the reply string.
        /// </summary>
        public string FindData()
        {
            _MonS3APIParser pp = this._CreateParser("FindMon3WorkPath", false);
            pp.Call();
            return pp.GetStr();
        }

        /// <summary>
        /// Sends FullPath as the new work path; no reply value is read.
        /// </summary>
        public void SetDataPath(string FullPath)
        {
            _MonS3APIParser pp = this._CreateParser("SetMon3WorkPath", false);
            pp.AddStr(FullPath);
            pp.Call();
        }

        /// <summary>
        /// PCreate replies with an object GUID as raw bytes, which is wrapped together with this
        /// instance.
        /// </summary>
        public MonS3APIDataProgram GetProgramInstance()
        {
            _MonS3APIParser pp = this._CreateParser("PCreate", false);
            pp.Call();
            byte[] ba = pp.GetData();
            return new MonS3APIDataProgram(this, ba);
        }

        /// <summary>
        /// Same pattern as GetProgramInstance, using ECreate and the agenda wrapper.
        /// </summary>
        public MonS3APIDataAgenda GetAgendaInstance()
        {
            _MonS3APIParser pp = this._CreateParser("ECreate", false);
            pp.Call();
            byte[] ba = pp.GetData();
            return new MonS3APIDataAgenda(this, ba);
        }

        /// <summary>
        /// Shortcut for requests not tied to an object, passing a null GUID.
        /// </summary>
        private _MonS3APIParser _CreateParser(string func, bool ignoreErrors)
        {
            return this._CreateParser(func, null, ignoreErrors);
        }

        /// <summary>
        /// Every request passes through here. With no module loaded it throws DLLNotLoaded, unless
        /// ignoreErrors is set, in which case a parser is still created.
        /// </summary>
        public _MonS3APIParser _CreateParser(string func, byte[] objectGUID, bool ignoreErrors = false)
        {
            if (this._dll == IntPtr.Zero)
            {
                if (!ignoreErrors)
                {
                    throw new MonS3APIException(MonS3APIExceptionType.DLLNotLoaded, string.Empty);
                }
            }
            return new _MonS3APIParser(this, this._apiKey, objectGUID, func, ignoreErrors);
        }

        /// <summary>
        /// Passes a pointer to the bound call export and turns the result back into an IntPtr. It
        /// uses the ulong delegate in a 64-bit process and the uint one otherwise, so LoadDLL must
        /// have bound them first.
        /// </summary>
        public IntPtr _Call(System.IntPtr inp)
        {
            if (Environment.Is64BitProcess)
            {
                return (IntPtr)(long)this._fCx64((ulong)inp.ToInt64());
            }
            else
            {
                return (IntPtr)(int)this._fC((uint)inp.ToInt32());
            }
        }

        /// <summary>
        /// Hands a pointer to the free export, with the same bitness split as _Call.
        /// </summary>
        public void _CallFree(System.IntPtr inp)
        {
            if (Environment.Is64BitProcess)
            {
                this._fFx64((ulong)inp.ToInt64());
            }
            else
            {
                this._fF((uint)inp.ToInt32());
            }
        }
    }
}
