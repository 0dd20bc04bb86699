/*
 * Checks that a wrapper with no control attached throws InvalidActiveXStateException for a
 * property read, a property write and a method call, and that the exception's text names the kind
 * and the member.
 */
using System.Windows.Forms;
using AxSuper3DLib;
using Xunit;

namespace AxSuper3DLib.Tests
{
    public class NotAttachedTests
    {
        [Fact]
        public void EveryKindOfMemberThrowsNamingTheMember()
        {
            AxSuper3D control = new AxSuper3D();
            Assert.Equal("PropertyGet:Camera", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Camera).ToString());
            Assert.Equal("PropertySet:Xscale", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Xscale = 2).ToString());
            Assert.Equal("Invoke:Zoom", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Zoom(2)).ToString());
        }
    }
}
