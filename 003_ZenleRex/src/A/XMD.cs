using System;
using System.IO;
using System.Reflection;

namespace A
{
    /// <summary>
    /// Registers resolvers that supply an assembly carried as a manifest resource of this
    /// executable.
    /// </summary>
    internal class XMD
    {
        private static readonly Assembly embeddedAssembly;

        // This code hooks 2 events that allow the CLR to locate the embedded DLLs.

        static XMD()
        {
            // The handlers are attached before the embedded assembly is loaded, so the
            // AssemblyResolve handler can serve the load on the next line.
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(ResolveEventHandler);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolveEventHandler);

            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            String resourceName = GetResourceName(currentAssembly);
            embeddedAssembly = Assembly.Load(resourceName);
        }

        /// <summary>
        /// Calling this from startup forces the static constructor to run before any type from the
        /// embedded assembly is needed.
        /// </summary>
        internal static void Initialize() { /* So explicit static constructor is invoked */ }

        // This method resolves a request for an assembly by looking for ????.dll inside 
        // this EXEs file as an embedded resource.

        private static Assembly AssemblyResolveEventHandler(Object sender, ResolveEventArgs e)
        {
            var currentAssembly = Assembly.GetExecutingAssembly();
            var resourceName = GetResourceName(currentAssembly);
            // Only requests whose name starts with this assembly's simple name followed by "&&"
            // are served; any other request returns null so that the runtime's normal probing
            // continues.
            if (e.Name.StartsWith(resourceName))
            {
                Stream resource = currentAssembly.GetManifestResourceStream(resourceName);
                // The resource bytes are transformed by VMD.T before loading, so the raw resource
                // cannot be loaded by itself.
                var data = VMD.T(97, resource);
                return Assembly.Load(data);
            }
            return null;
        }

        private static string GetResourceName(Assembly currentAssembly)
        {
            String resourceName = currentAssembly.FullName;

            int idx;
            idx = resourceName.IndexOf(',');

            if (idx >= 0)
            {
                resourceName = resourceName.Substring(0, idx);
            }

            // The simple name is everything before the first comma of the full assembly name.
            return resourceName + "&&";
        }

        private static Assembly ResolveEventHandler(Object sender, ResolveEventArgs e)
        {
            //This handler is called only when the common language runtime tries to bind to the assembly and fails.
            if (embeddedAssembly != null)
            {
                var resourceNames = embeddedAssembly.GetManifestResourceNames();
                foreach (var resourceName in resourceNames)
                {
                    //Retrieve the list of embedded resources in the embedded assembly.
                    if (resourceName == e.Name)
                    { 
                        return embeddedAssembly;
                    }
                }
                // Returning null lets other resolvers try; if the embedded assembly did not load,
                // null is returned as well.
                return null;
            }
            return embeddedAssembly;
        }
    }
}
