using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using StandIn;
using Xunit;

namespace PridaTix.Tests
{
    public class InvokerTests
    {
        // Every bound interface that names an Invoker: a Java object of its Java class is wrapped by
        // GetObject<T> as that Invoker, a member called through it reaches the Java side, and its
        // members' connectors reach their handlers.
        [Fact]
        public void Each_interface_wraps_a_java_object_in_its_invoker_and_calls_reach_java()
        {
            var ifaces = typeof(Com.Valnolor.Tracker.ITrackerApi).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.GetCustomAttribute<RegisterAttribute>(false)?.Connector?.EndsWith("Invoker") == true).ToList();
            Assert.True(ifaces.Count >= 100, ifaces.Count.ToString());
            var getObject = typeof(Java.Lang.Object).GetMethods().Single(m => m.Name == "GetObject" && m.IsGenericMethod && m.GetParameters().Length == 2);
            foreach (var t in ifaces)
            {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                var java = new JavaObject(reg.Name);
                var wrapped = getObject.MakeGenericMethod(t).Invoke(null, new object[] { Jvm.NewRef(java), JniHandleOwnership.TransferLocalRef });
                Assert.Equal(t.Assembly.GetType(reg.Connector), wrapped.GetType());
                var members = t.GetMethods().Select(m => (m, r: m.GetCustomAttribute<RegisterAttribute>(false))).Where(x => x.r != null).ToList();
                // each connector names a handler that builds the delegate Java calls a C# implementation through
                foreach (var (_, r) in members)
                {
                    var parts = r.Connector.Split(':');
                    var handler = t.Assembly.GetType(parts[1].Split(',')[0])?.GetMethod(parts[0], BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                    Assert.True(handler?.Invoke(null, null) is Delegate, t + " " + r.Connector);
                }
                var member = members.OrderBy(x => x.m.GetParameters().Length).FirstOrDefault();
                if (member.m == null)
                    continue; // an interface whose members the binding never calls
                member.m.Invoke(wrapped, member.m.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
                Assert.Contains(JavaSide.Calls, c => c.Target == java && c.Method == member.r.Name && c.Signature == member.r.Signature);
            }
        }
    }
}
