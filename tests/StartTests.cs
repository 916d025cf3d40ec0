using System.Linq;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms hangs with several UI threads: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiroZaTests
{
    public class StartTests
    {
        /// <summary>
        /// Die Lizenzprüfung bleibt in Kraft: der Stand-in findet keinen Stick, auch mit -active.
        /// </summary>
        [Fact]
        public void LicenceStickIsNeverFound()
        {
            Assert.False(MiroZaPro.UsbStick.checkUsbStick("Vid_04e8&Pid_0111", true, false));
        }
    }
}
