/*
 * Sets up or removes a client component. With no arguments, Main adds a fixed list of hosts and
 * wildcard domains to the current user's Trusted zone through the IInternetSecurityManager COM
 * object wrapped by OperateTrustSite. It then runs two install scripts from the ocx folder under
 * the program's base directory. With any argument, it runs the two matching uninstall scripts
 * instead. RunBat waits for each script to exit, so the scripts run strictly one after another,
 * and the interface and struct declarations below give the managed layout those COM calls marshal
 * through.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
namespace 安全设置
{
    class Program
    {
        static void Main(string[] args)
        {
            // Any argument at all selects the uninstall path; only the count of arguments is
            // checked, never their values.
            if (args.Length > 0)
            {
                // Both scripts share one try, so if the first cannot start, the second is skipped
                // and the exception text is printed.
                try
                {
                    RunBat(AppDomain.CurrentDomain.BaseDirectory + "ocx\\unInstall.bat");//驱动和配置文件卸载
                    RunBat(AppDomain.CurrentDomain.BaseDirectory + "ocx\\ZL\\ICaptureVideo_uninstall.bat");//ocx卸载
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
            else
            {
                // Building this creates the security manager COM object once, and every
                // addTrustSite call below reuses it.
                OperateTrustSite trustSite = new OperateTrustSite();
                //添加授信站点
                try
                {
                    trustSite.addTrustSite("http://203.0.113.18");
                    trustSite.addTrustSite("http://203.0.113.21");
                    trustSite.addTrustSite("http://203.0.113.168");
                    // The *. prefix makes the mapping cover hosts beneath that domain rather than
                    // one fixed address.
                    trustSite.addTrustSite("http://*.portal-a.example");
                    trustSite.addTrustSite("http://*.portal-b.example");
                    trustSite.addTrustSite("http://*.portal-c.example");
                    trustSite.addTrustSite("http://*.portal-d.example");
                    trustSite.addTrustSite("http://*.portal-e.example");
                    trustSite.addTrustSite("http://203.0.113.78");
                    
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }


                // The install scripts run after the zone mappings and in their own try, so a
                // failure while adding sites does not stop installation.
                try
                {
                    // The driver and configuration script runs to completion before the control's
                    // script under ocx\ZL starts.
                    RunBat(AppDomain.CurrentDomain.BaseDirectory + "ocx\\_Install.bat");//驱动和配置文件安装
                    RunBat(AppDomain.CurrentDomain.BaseDirectory + "ocx\\ZL\\ICaptureVideo_Install.bat");//ocx安装
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }

            }



        }

        //添加授信站点
        private static void AddFiduciary(string domian)
        {
            RegistryKey reg = Registry.CurrentUser;
            string keyPath = @"SOFTWARE\MICROSOFT\WINDOWS\CURRENTVERSION\INTERNET SETTINGS\ZONEMAP\RANGES";
            // Opened writable because a subkey is created under it; OpenSubKey returns null if
            // Ranges is absent, and the next line would then throw.
            RegistryKey rkr = reg.OpenSubKey(keyPath, true);
            // CreateSubKey opens Name1 when it already exists, so each call overwrites the same
            // single entry instead of adding another.
            RegistryKey name1 = rkr.CreateSubKey("Name1");
            name1.SetValue(":Range", domian, RegistryValueKind.String);
            // Under a Ranges entry, the value name is the protocol and the DWORD is the zone
            // number, here the Trusted zone.
            name1.SetValue("http", OperateTrustSite.URLZONE_TRUSTED, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Returns true after killing the first process whose name matches exactly,
        /// case-sensitively and without the .exe extension; an empty name, no match, or an
        /// exception such as a denied Kill gives false.
        /// </summary>
        private static bool FindAndKillProcessByName(string name)
        {
            try
            {
                if (0 == name.Length)
                {
                    return false;
                }//判断Name内容是否为空，如果是，则返回值为false
                System.Diagnostics.Process[] pro = System.Diagnostics.Process.GetProcesses();//创建进程对象
                for (int i = 0; i < pro.Length; i++)
                {
                    if (pro[i].ProcessName.Equals(name))//循环判读该进程的名称是否与方法中的进程名称相同，如果相同，就杀死该进程
                    {
                        pro[i].Kill();//强制进程结束
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        //调用bat文件
        private static void RunBat(string batPath)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            // 获取文件路径
            System.IO.FileInfo info = new System.IO.FileInfo(batPath);
            // The script's own folder becomes the working directory, so relative paths inside the
            // .bat resolve there rather than where this program was launched.
            process.StartInfo.WorkingDirectory = info.Directory.FullName;
            process.StartInfo.FileName = batPath;
            process.StartInfo.CreateNoWindow = false;
            process.Start();
            // Blocking here until the script exits is what keeps Main's calls in sequence.
            process.WaitForExit();
        }

        //执行cmd方法,当前工作路径path,arguments执行命令参数
        private static string GetCMDOutString(string path, string arguments)
        {
            // Runs path with arguments and returns everything the process wrote to standard output
            // as one string.
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.FileName = path;
            // Redirecting standard output requires the shell to be off.
            startInfo.UseShellExecute = false; //是否使用操作系统shell启动
            startInfo.Arguments = arguments; //启动参数
            startInfo.CreateNoWindow = false;
            startInfo.RedirectStandardOutput = true; //重定向输出
            string outString = "";
            System.Diagnostics.Process endPro = System.Diagnostics.Process.Start(startInfo);
            // This polls without waiting: while the process is alive, each pass reads one line and
            // rejoins it with CRLF. After exit, ReadToEnd collects whatever remains, so lines a
            // and b read in the loop come back as "a\r\nb\r\n".
            while (!endPro.WaitForExit(0))  //CMD返回执行结果
            {
                outString += endPro.StandardOutput.ReadLine() + "\r\n";  //运行结果=标准化输出
            }
            outString += endPro.StandardOutput.ReadToEnd();
            return outString;
        }

    }



    /// <summary>
    /// Holds one IInternetSecurityManager for the object's lifetime; addTrustSite changes the
    /// current user's zone map through it, while SetMinLevel creates a separate zone manager.
    /// </summary>
    public class OperateTrustSite
    {
        /// <summary>
        /// Zone indices passed as dwZone; only TRUSTED is used by the calls here.
        /// </summary>
        public const uint URLZONE_LOCAL_MACHINE = 0;
        public const uint URLZONE_INTRANET = 1;
        public const uint URLZONE_TRUSTED = 2;
        public const uint URLZONE_INTERNET = 3;
        public const uint URLZONE_UNTRUSTED = 4;

        public const uint URLZONE_ESC_FLAG = 0x100;

        /// <summary>
        /// dwFlags values for SetZoneMapping: create adds a pattern, delete removes it.
        /// </summary>
        public const uint SZM_CREATE = 0;
        public const uint SZM_DELETE = 1;

        public static Guid CLSID_InternetSecurityManager = new Guid("7b8a2d94-0ac9-11d1-896c-00c04fb6bfc4");

        public static Guid IID_IInternetSecurityManager = new Guid("79eac9ee-baf9-11ce-8c82-00aa004ba90b");

        public static Guid CLSID_InternetZoneManager = new Guid("7b8a2d95-0ac9-11d1-896c-00c04fb6bfc4");

        /// <summary>
        /// Zone names
        /// </summary>
        private string[] _strZone = { "Local Machine", "Intranet", "Trusted", "Internet", "Restricted" };


        /// <summary>
        /// Private variables
        /// </summary>
        private IInternetSecurityManager _ism;
        private Object _securityManager;

        /// <summary>
        /// Set constructor, setting _ism and _securityManager
        /// </summary>
        public OperateTrustSite()
        {
            Type tSM = Type.GetTypeFromCLSID(CLSID_InternetSecurityManager);
            // Activator creates the COM object from its CLSID; the cast then queries for the
            // interface and throws InvalidCastException if it is not offered.
            this._securityManager = Activator.CreateInstance(tSM);
            this._ism = (IInternetSecurityManager)_securityManager;
        }
        public void addTrustSite(string url)
        {
            // SZM_CREATE adds the pattern to the Trusted zone for the current user. A rejected
            // pattern is reported with its HRESULT and does not throw, so the loop in Main goes on
            // to the next site.
            int op = _ism.SetZoneMapping(URLZONE_TRUSTED, url, SZM_CREATE);
            if (op != 0)
            {
                // The HRESULT is printed as eight hex digits, so -2147024891 becomes 0x80070005.
                Console.WriteLine(url + ": 0x" + op.ToString("X8"));
            }
        }
        public void SetMinLevel()
        {
            // Zone attributes belong to the zone manager, not to the security manager. The
            // current attributes are read first so that only the minimum level changes.
            IInternetZoneManager zm = (IInternetZoneManager)Activator.CreateInstance(Type.GetTypeFromCLSID(CLSID_InternetZoneManager));
            ZoneAttributes za = new ZoneAttributes();
            // Size must be filled in before the get call; with this layout, Marshal.SizeOf gives 4
            // + 520 + 400 + 520 + 16 = 1460 bytes.
            za.Size = (uint)Marshal.SizeOf(typeof(ZoneAttributes));
            zm.GetZoneAttributes(URLZONE_TRUSTED, ref za);
            za.TemplateMinLevel = 0x11000;
            int op = zm.SetZoneAttributes(URLZONE_TRUSTED, ref za);
        }
    }

    /// <summary>
    /// With InterfaceIsIUnknown, calls bind by vtable slot, so the methods must stay in this exact
    /// order. PreserveSig returns each HRESULT as an int instead of throwing.
    /// </summary>
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
         Guid("79EAC9EE-BAF9-11CE-8C82-00AA004BA90B")]
    public interface IInternetSecurityManager
    {
        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        int SetSecuritySite([In] IntPtr pSite);

        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        int GetSecuritySite([Out] IntPtr pSite);

        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        int MapUrlToZone([In, MarshalAs(UnmanagedType.LPWStr)] string pwszUrl, out uint pdwZone, uint dwFlags);

        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        int GetSecurityId([MarshalAs(UnmanagedType.LPWStr)] string pwszUrl, [MarshalAs(UnmanagedType.LPArray)] byte[] pbSecurityId, ref uint pcbSecurityId, uint dwReserved);

        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        int ProcessUrlAction([In, MarshalAs(UnmanagedType.LPWStr)] string pwszUrl, uint dwAction, out byte pPolicy, uint cbPolicy, byte pContext, uint cbContext, uint dwFlags, uint dwReserved);

        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        int QueryCustomPolicy([In, MarshalAs(UnmanagedType.LPWStr)] string pwszUrl, ref Guid guidKey, ref byte ppPolicy, ref uint pcbPolicy, ref byte pContext, uint cbContext, uint dwReserved);

        /// <summary>
        /// lpszPattern is a single host or a wildcard pattern; dwFlags takes SZM_CREATE or
        /// SZM_DELETE.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        int SetZoneMapping(uint dwZone, [In, MarshalAs(UnmanagedType.LPWStr)] string lpszPattern, uint dwFlags);

        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        int GetZoneMappings(uint dwZone, out System.Runtime.InteropServices.UCOMIEnumString ppenumString, uint dwFlags);

        [return: MarshalAs(UnmanagedType.I4)]
        [PreserveSig]
        void SetZoneActionPolicy(uint dwZone, uint dwAction, IntPtr pPolicy, uint cbPolicy, URLZONEREG urlZoneReg);

        [PreserveSig]
        int SetZoneAttributes(uint dwZone, ref ZoneAttributes pZoneAttributes);
        [PreserveSig]
        int GetZoneAttributes(uint dwZone, ref ZoneAttributes pZoneAttributes);
    }

    // Only the first two methods of the interface are declared; the rest of its vtable is not called.
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
         Guid("79EAC9EF-BAF9-11CE-8C82-00AA004BA90B")]
    public interface IInternetZoneManager
    {
        [PreserveSig]
        int GetZoneAttributes(uint dwZone, ref ZoneAttributes pZoneAttributes);
        [PreserveSig]
        int SetZoneAttributes(uint dwZone, ref ZoneAttributes pZoneAttributes);
    }

    /// <summary>
    /// The members take 0, 1 and 2 in order and choose where a zone policy is stored: the default
    /// place, machine-wide, or per user.
    /// </summary>
    public enum URLZONEREG
    {
        URLZONEREG_DEFAULT,
        URLZONEREG_HKLM,
        URLZONEREG_HKCU
    }


    // WIN32 Structures
    // ZONEATTRIBUTES: a 32-bit size, then three inline WCHAR arrays (MAX_PATH, MAX_ZONE_DESCRIPTION, MAX_PATH).
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct ZoneAttributes
    {
        public uint Size;
        /// <summary>
        /// ByValTStr with the Unicode charset inlines 260 WCHARs, 520 bytes, directly in the struct
        /// instead of a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string DisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
        public string Description;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string IconPath;
        /// <summary>
        /// These four uints follow the three strings at offset 1444; SetMinLevel overwrites only
        /// TemplateMinLevel.
        /// </summary>
        public uint TemplateMinLevel;
        public uint TemplateRecommended;
        public uint TemplateCurrentLevel;
        public uint Flags;
    }
}
