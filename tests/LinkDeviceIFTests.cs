/*
 * Uses reflection to pin the driver contract: AllUnitType's names and numbers, and that
 * LinkDeviceIF's public instance methods are exactly its ILinkDeviceIF implementations.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace WingSALD_II.LinkDeviceInterface.Tests
{
    /// <summary>
    /// ドライバ契約 (LinkDeviceIF と ILinkDeviceIF) のテスト
    /// </summary>
    public class LinkDeviceIFTests
    {
        /// <summary>
        /// AllUnitType の番号と、公開メンバがすべて ILinkDeviceIF の実装であることを確かめます。
        /// </summary>
        [Fact]
        public void DriverContractMatchesInterface()
        {
            var expected = new[] { "UNKNOWN", "MEAS", "SAMP", "DSamp", "DFCU", "JULABOME", "BREADER", "DIOCTRL" };
            Assert.Equal(expected.Length, Enum.GetNames<LinkDeviceIF.AllUnitType>().Length);
            // Range(-1, 8) yields -1 through 6, so UNKNOWN must be -1, MEAS 0 and DIOCTRL 6.
            Assert.Equal(Enumerable.Range(-1, 8), expected.Select(n => (int)Enum.Parse<LinkDeviceIF.AllUnitType>(n)));

            var map = typeof(LinkDeviceIF).GetInterfaceMap(typeof(ILinkDeviceIF));
            var declared = typeof(LinkDeviceIF).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            // Accessors count as methods, so any extra public method or override fails; sorting by
            // signature text makes order irrelevant.
            Assert.Equal(declared.OrderBy(m => m.ToString()), map.TargetMethods.OrderBy(m => m.ToString()));
        }
    }
}
