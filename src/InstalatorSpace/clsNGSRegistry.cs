using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace InstalatorSpace
{
    // Registry access over Microsoft.Win32.Registry, the root key given by its Windows HKEY value
    public class clsNGSRegistry
    {
        public enum RootKeyConstants
        {
            ParamHKEY_CURRENT_USER = unchecked((int)0x80000001),
            ParamHKEY_LOCAL_MACHINE = unchecked((int)0x80000002)
        }

        private static RegistryKey RootKey(int hKey)
        {
            return RegistryKey.OpenBaseKey((RegistryHive)hKey, RegistryView.Default);
        }

        public static bool DoesKeyExist(int hKey, string KeyName)
        {
            using (RegistryKey rK = RootKey(hKey).OpenSubKey(KeyName))
                return rK != null;
        }

        // The default when the key or the value is missing
        public static string QueryValue(int hKey, string KeyName, string ValueName, string DefaultValue)
        {
            using (RegistryKey rK = RootKey(hKey).OpenSubKey(KeyName))
            {
                if (rK == null)
                    return DefaultValue;
                return Conversions.ToString(rK.GetValue(ValueName, DefaultValue));
            }
        }

        public static void DeleteKey(int hKey, string KeyName, bool OnlyIfEmpty)
        {
            if (OnlyIfEmpty)
                RootKey(hKey).DeleteSubKey(KeyName, false);
            else
                RootKey(hKey).DeleteSubKeyTree(KeyName, false);
        }

        // The key is created where it is missing
        public static void CreateValue(int hKey, string KeyName, string ValueName, string Value)
        {
            using (RegistryKey rK = RootKey(hKey).CreateSubKey(KeyName))
                rK.SetValue(ValueName, Value);
        }
    }
}
