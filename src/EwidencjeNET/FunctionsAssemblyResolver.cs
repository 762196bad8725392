/*
 * On each failed assembly resolution, retries Assembly.Load with only the simple name, dropping
 * version, culture and public key, and returns null when that load also fails.
 */
using System;
using System.Linq;
using System.Reflection;

namespace EwidencjeNET
{
    public class FunctionsAssemblyResolver
    {
        static public void RedirectAssembly()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string ResolveAssemblyName = new AssemblyName(args.Name).Name;
            Assembly MyAssembly = null;
            // Unhooked during its own load so a nested failed resolution cannot re-enter it, then
            // hooked again.
            AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            try
            {
                MyAssembly = Assembly.Load(ResolveAssemblyName);
            }
            catch { }


            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            return MyAssembly;
        }
    }
}
