/*
 * Checks that the main window and the settings dialog take every layout value from their .resx
 * resources, and that changing the Language setting swaps the message vocabulary. NewMainWindow
 * points Settings.Folder at a new temp folder before each form is built. AssertPlaced walks the
 * whole control tree, keeps only controls backed by a form field, and checks that each has a Size
 * and a Location or Dock resource and fits inside its parent. The language test reaches private
 * members by reflection and restores the thread's UI culture afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IxveLix.Tests
{
    // The windows take every layout value from their .resx; the messages come from the two vocabularies.
    [Collection("MainWindow")]
    public class ResourceTests
    {
        static SIPPhoneForm NewMainWindow()
        {
            // The folder is set before the form is built, so anything the form reads or writes
            // under Settings.Folder uses a new, empty location on every call.
            Settings.Folder = Path.Combine(Path.GetTempPath(), "ixvelix-res-" + Guid.NewGuid().ToString("N"));
            return new SIPPhoneForm();
        }

        /// <summary>
        /// Depth-first pre-order: each control is yielded before its descendants, and recursion
        /// goes as deep as controls are nested.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        // Every control the designer names gets a place and a size from the resources, inside its parent.
        static void AssertPlaced(Form form)
        {
            var res = new ComponentResourceManager(form.GetType());
            int checkedControls = 0;
            foreach (Control c in All(form))
            {
                // Controls with no matching field on the form class are skipped, so only
                // designer-declared controls are checked.
                if (form.GetType().GetField(c.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) == null)
                    continue;
                checkedControls++;
                Assert.True(res.GetObject(c.Name + ".Size") != null, c.Name + " has no size");
                Assert.True(res.GetObject(c.Name + ".Location") != null || res.GetObject(c.Name + ".Dock") != null, c.Name + " has no place");
                // Docked controls and tab pages are sized by their parent, so only freely placed
                // controls get the bounds check.
                if (c.Dock == DockStyle.None && !(c is TabPage))
                    Assert.True(c.Left >= 0 && c.Top >= 0 && c.Right <= c.Parent.ClientSize.Width && c.Bottom <= c.Parent.ClientSize.Height,
                        c.Name + " " + c.Bounds + " lies outside " + c.Parent.Name + " " + c.Parent.ClientSize);
            }
            // Requiring more than 100 checked controls keeps the test from passing when the field
            // lookup silently matches almost nothing.
            Assert.True(checkedControls > 100);
        }

        [Fact]
        public void MainWindowAndSettingsDialogPlaceEveryControl()
        {
            using (var main = NewMainWindow())
            {
                AssertPlaced(main);
                using (var config = new ConfigForm())
                    AssertPlaced(config);
            }
        }

        [Fact]
        public void SwitchingTheLanguageChangesTheMessages()
        {
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (var main = NewMainWindow())
                {
                    Settings.Instance.EnableSipAccount = false;
                    // SIPPhone_Load creates the lines; ApplyConfig only acts once they exist.
                    var lines = (ArrayList)typeof(SIPPhoneForm).GetField("m_lineConnections", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                    lines.Add(new SIPPhoneForm.LineInfo(1));
                    MethodInfo applyConfig = typeof(SIPPhoneForm).GetMethod("ApplyConfig", BindingFlags.Instance | BindingFlags.NonPublic);

                    Settings.Instance.Language = "IT";
                    applyConfig.Invoke(main, null);
                    Assert.Equal("Chiamata in arrivo", main.resMan.GetString("Incoming_call"));
                    Assert.Equal("Fax non Spedito", main.resMan.GetString("FaxNotSent"));

                    Settings.Instance.Language = "EN";
                    applyConfig.Invoke(main, null);
                    Assert.Equal("Incoming call", main.resMan.GetString("Incoming_call"));
                    Assert.Equal("IM Logout", main.resMan.GetString("LogoutIM"));
                }
            }
            finally
            {
                // Restoring the culture keeps a language switch from leaking into later tests that
                // run on the same thread.
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }
    }
}
