// Stand-in for COM activation, which Mono's AxHost never does: it creates the stub class
// registered under the host's CLSID and attaches it to the host as AxHost does on Windows.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Stubs {
    public static class ComActivation {
        private static readonly FieldInfo Instance = typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);
        public static void Activate(AxHost host) {
            var clsid = new Guid(((AxHost.ClsidAttribute)Attribute.GetCustomAttribute(host.GetType(), typeof(AxHost.ClsidAttribute))).Value);
            Attach(host, Activator.CreateInstance(typeof(ComActivation).Assembly.GetTypes().First(type => type.GUID == clsid)));
        }
        public static void Attach(AxHost host, object control) {
            Instance.SetValue(host, control);
            Invoke(host, "AttachInterfaces");
            Invoke(host, "CreateSink");
        }
        public static void Release(AxHost host) {
            Invoke(host, "DetachSink");
            // AxHost lets go of the control once its sink is detached; Dispose would otherwise
            // hand the stub, which is no COM object, to Marshal.ReleaseComObject.
            Instance.SetValue(host, null);
        }
        private static void Invoke(AxHost host, string name) {
            typeof(AxHost).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, null);
        }
    }
}
