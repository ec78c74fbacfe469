using StreetSmart.WinForms.Interfaces;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace StreetSmart_Simple_Example
{
    public class SimpleDemoTests
    {
        /// <summary>
        /// The keyed Controls lookup returns null rather than throwing when no control has that
        /// name.
        /// </summary>
        private static Control Panel(Form form)
        {
            return form.Controls["panel1"];
        }

        private static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        [Fact]
        public void Panel1HoldsTheApiGui()
        {
            using (var form = new SimpleDemo())
            {
                // Reads the private _api field by reflection, so renaming that field makes
                // GetField return null and the test fail.
                var api = (IStreetSmartAPI)typeof(SimpleDemo).GetField("_api", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Assert.Single also fails if the panel holds anything besides the API control.
                Assert.Same(api.GUI, Assert.Single(Panel(form).Controls.Cast<Control>()));
            }
        }

        [Fact]
        public void AfterSignInOpenImageShowsPanoramaAndHideHidesItsRecordings()
        {
            using (var form = new SimpleDemo())
            {
                form.Show();
                // Runs queued messages, including the APIReady invoke posted when the handle was
                // created.
                Application.DoEvents();
                Click(form, "openimage");
                // Controls[0] is the API panel; OpenByQuery clears it before adding one label per
                // panorama type, so exactly one child is expected.
                var viewer = Assert.Single(Panel(form).Controls[0].Controls.Cast<Control>());
                Assert.IsAssignableFrom<IPanoramaViewer>(viewer);
                // The viewer constructor calls ToggleRecordingsVisible(true), so a fresh viewer
                // reads "shown".
                Assert.Equal("Panorama viewer at 395647.43 135714.53 (EPSG:26985)\nRecording locations: shown", viewer.Text);
                Click(form, "recordinglocations");
                Assert.Equal("Panorama viewer at 395647.43 135714.53 (EPSG:26985)\nRecording locations: hidden", viewer.Text);
            }
        }

        [Fact]
        public void HideBeforeAnyQueryDoesNothing()
        {
            using (var form = new SimpleDemo())
            {
                form.Show();
                Click(form, "recordinglocations");
                // With no query made, the API panel still has no viewer controls.
                Assert.Empty(Panel(form).Controls[0].Controls);
            }
        }
    }
}
