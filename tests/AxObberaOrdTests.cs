using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxTalreVia;
using Xunit;

namespace AxTalreVia.Tests
{
    public class AxObberaOrdTests
    {
        [Fact]
        public void EveryMethodThrowsNamingItselfWhileNoControlIsAttached()
        {
            var ax = new AxObberaOrd();
            var methods = typeof(AxObberaOrd).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => !m.IsSpecialName).ToList();
            Assert.Equal(12, methods.Count);
            foreach (var method in methods)
            {
                var args = method.GetParameters().Select(p => p.ParameterType == typeof(int) ? (object)0 : "").ToArray();
                var thrown = Assert.Throws<TargetInvocationException>(() => method.Invoke(ax, args));
                var inner = Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException);
                Assert.Contains(method.Name, inner.ToString());
            }
        }
    }
}
