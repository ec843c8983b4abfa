// Stand-in for the registry keys that every Windows has: HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\
// Control\Session Manager\Environment and HKEY_CURRENT_USER\Environment. Puts both keys, each with the
// Path value given (REG_EXPAND_SZ, entries separated by ';'), into Mono's registry store, where a fresh
// store has neither. A key that already holds a Path keeps it, as Windows keeps what was saved there.
// Usage: mono SeedRegistry.exe "<system Path>" "<user Path>"
using System;
using Microsoft.Win32;

static class SeedRegistry
{
    static void Main(string[] args)
    {
        Seed(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment", args[0]);
        Seed(Registry.CurrentUser, "Environment", args[1]);
    }

    static void Seed(RegistryKey root, string name, string path)
    {
        using (RegistryKey key = root.CreateSubKey(name))
        {
            if (Array.IndexOf(key.GetValueNames(), "Path") >= 0)
            {
                if (key.GetValue("Path", null, RegistryValueOptions.DoNotExpandEnvironmentNames) != null)
                    return;
                // A Path that reads null is rewritten as an empty REG_SZ; Windows keeps its kind.
                path = "";
            }
            // Mono's store reads an empty REG_EXPAND_SZ back as null, where Windows reads "": an empty Path is a REG_SZ
            key.SetValue("Path", path, path.Length == 0 ? RegistryValueKind.String : RegistryValueKind.ExpandString);
            key.Flush();
        }
    }
}
