/*
 * Checks that the shown Manager form has a versioned title, one server-type text per ServerType
 * value in enum order, and the active chambers' list entries. Also checks that TryParseToDouble
 * accepts dot or comma decimals and exponents, and leaves the ref value unchanged on failure.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Alveren.Feanor.Biz;
using Alveren.Feanor.Model;
using Xunit;

namespace FeanorConfig.Tests
{
    [Collection("Forms")]
    public class StartTests
    {
        [Fact]
        public void StartShowsVersionServerTypesAndActiveChambers()
        {
            using (Manager manager = new Manager())
            {
                manager.Show();

                // The title must end in v followed by exactly eight digits.
                Assert.Matches(@"^Feanor - Manager   v\d{8}$", manager.Text);
                Assert.Equal(Enum.GetValues(typeof(ServerType)).Cast<ServerType>().Select(t => t.ToText()),
                    Ui.Find<ComboBox>(manager, "cboxChambersEditServerType").Items.Cast<string>());
                Assert.Equal(new Chambers().GetAllActive().Select(c => c.MIDSandDescription), Ui.Find<ListBox>(manager, "lboxChambers").Items.Cast<string>());
            }
        }

        [Fact]
        public void TryParseToDoubleReadsBothSeparatorsAndExponents()
        {
            double value = 7;
            Assert.True("12.5".TryParseToDouble(ref value));
            Assert.Equal(12.5, value);
            Assert.True("12,5".TryParseToDouble(ref value));
            Assert.Equal(12.5, value);
            // 1,25E1 is 1.25 times ten, which is 12.5.
            Assert.True("1,25E1".TryParseToDouble(ref value));
            Assert.Equal(12.5, value);
            Assert.True("-2.5e-3".TryParseToDouble(ref value));
            Assert.Equal(-0.0025, value);
            Assert.False("twelve".TryParseToDouble(ref value));
            Assert.False("".TryParseToDouble(ref value));
            // Both failed parses above must have kept the last good result.
            Assert.Equal(-0.0025, value);
        }
    }
}
