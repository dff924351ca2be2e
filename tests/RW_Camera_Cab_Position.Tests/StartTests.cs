/*
 * Checks what the main form does at start and from its top controls: the demo notice and title
 * without a valid licence file, restoring the saved folder and provider, choosing a game folder
 * and provider, and the messages shown when a web page cannot be opened. Each test starts the form
 * through Ui.Start, which queues the OK for the demo notice, so Ui.Shown begins with that notice.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RW_Camera_Cab_Position.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutLicenceFileTheDemoNoticeShowsAndTheTitleSaysDemo()
        {
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Ui.Start(null, null))
                {
                    // With nothing saved and no licence file, the notice is the only dialog shown.
                    Assert.StartsWith("Lic File invalid or not found!", Ui.Shown.Single());
                    Assert.Equal("RW Camera Cab Position Rel. 2.0 - 20 10 2012 [Demo version]", form.Text);
                }
            });
        }

        [Fact]
        public void SavedFolderAndProviderAreRestoredAndALicenceFileThatFailsGivesDemo()
        {
            string rw = Ui.RailWorks();
            Directory.CreateDirectory(Path.Combine(rw, "Assets", "Other"));
            // Text in every slot and the first marker, but not the second.
            string[] licence = Enumerable.Repeat("x", 950).ToArray();
            licence[920] = "O";
            File.WriteAllLines(Path.Combine(rw, "RW Camera Cab Position.lic"), licence);
            Ui.Run(() =>
            {
                // Folder and provider come from the saved settings, before any click, while the
                // licence file still fails and gives the demo notice.
                using (RWCameraCabPosition form = Ui.Start(rw, "Other"))
                {
                    Assert.Equal(rw, Ui.Get<TextBox>(form, "TxtRwPath").Text);
                    Assert.Equal("Other", Ui.Get<ComboBox>(form, "ComboProviderMain").Text);
                    Assert.StartsWith("Lic File invalid or not found!", Ui.Shown.Single());
                    Assert.EndsWith(" [Demo version]", form.Text);
                }
            });
        }

        [Fact]
        public void ChoosingAFolderListsItsProvidersAndChoosingOneSavesIt()
        {
            string rw = Ui.RailWorks();
            Directory.CreateDirectory(Path.Combine(rw, "Assets", "Other"));
            Directory.CreateDirectory(Path.Combine(rw, "Assets", "Kuju.old"));
            string noGame = Path.Combine(rw, "Assets");
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Ui.Start(null, null))
                {
                    // The folder browser is a private field; setting SelectedPath before the click
                    // gives the folder that the dialog returns on OK.
                    FolderBrowserDialog folder = (FolderBrowserDialog)typeof(RWCameraCabPosition).GetField("folderBrowserDialog1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                    ComboBox providers = Ui.Get<ComboBox>(form, "ComboProviderMain");

                    folder.SelectedPath = noGame;
                    // Two OKs: one for the folder browser and one for the error message that
                    // follows.
                    Ui.Reply(DialogResult.OK);
                    Ui.Reply(DialogResult.OK);
                    Ui.Click(form, "BtnRwPath");
                    // A folder without the game executable is refused: no providers are listed and
                    // no path is saved.
                    Assert.Equal("The RailWorks executable was not found!", Ui.Shown.Last());
                    Assert.Empty(providers.Items);
                    Assert.Null(Ui.Saved("Rw Path"));

                    folder.SelectedPath = rw;
                    // One OK, for the browser only, because a valid folder shows no message.
                    Ui.Reply(DialogResult.OK);
                    Ui.Click(form, "BtnRwPath");
                    Assert.Equal(rw, Ui.Saved("Rw Path"));
                    // The folders under Assets are listed without the .old one, and the first is
                    // saved as the provider at once.
                    Assert.Equal(new[] { "Kuju", "Other" }, providers.Items.Cast<string>());
                    Assert.Equal("Kuju", Ui.Saved("Provider"));

                    providers.SelectedIndex = 1;
                    // Changing the selection saves it, enables Search and leaves the vehicle list
                    // empty.
                    Assert.Equal("Other", Ui.Saved("Provider"));
                    Assert.True(Ui.Get<Button>(form, "BtnSearch").Enabled);
                    Assert.Empty(Ui.Get<ComboBox>(form, "ComboEngine").Items);
                }
            });
        }

        [Fact]
        public void AWebPageThatCannotBeOpenedShowsItsAddress()
        {
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Ui.Start(null, null))
                {
                    // Each action shows one message, answered by the OK queued just before it.
                    Ui.Reply(DialogResult.OK);
                    Ui.Click(form, "BtnHelp");
                    Ui.Reply(DialogResult.OK);
                    Ui.Call(form, "LinkWeb_LinkClicked", null, null);
                    Ui.Reply(DialogResult.OK);
                    Ui.Call(form, "PictDonate_Click", null, EventArgs.Empty);
                    // Skip(1) drops the demo notice; each remaining message ends with the page
                    // address on its last line.
                    Assert.Equal(new[]
                    {
                        "http://www.rwtools.example/rs/RwCameraCabPosition/index.htm",
                        "http://www.rwtools.example/rs/index.htm",
                        "http://www.rwtools.example/rs/donate_ccp/index.htm"
                    }, Ui.Shown.Skip(1).Select(text => text.Substring(text.LastIndexOf('\n') + 1)));
                }
            });
        }
    }
}
