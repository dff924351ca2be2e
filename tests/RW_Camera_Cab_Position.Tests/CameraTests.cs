/*
 * Drives the main form through its camera workflow on a fresh copy of the sample game folder:
 * searching a provider, picking a vehicle file by hand, reading its cameras, editing the primary
 * offset in the Position dialog, restoring backups and quitting. Every test builds its own folder
 * with Ui.RailWorks and runs inside Ui.Run. It queues one Ui.Reply per modal dialog, in the order
 * the form opens them, because Run fails on any dialog left unanswered or any reply left over.
 * Search leaves a vehicle selected, and ClickPrimary relies on that selection when it reads the
 * cameras and opens the dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RW_Camera_Cab_Position.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// Vehicle entries as the vehicle list shows them: the path under the provider's
        /// RailVehicles folder, without extension. CabCamera can be saved without a licence and
        /// Class90 cannot, as the two demo tests show.
        /// </summary>
        static readonly string CabCamera = Path.Combine("Electric", "BR101", "Default", "CabView", "br101 cab camera");
        static readonly string HeadOutCamera = Path.Combine("Electric", "BR101", "Default", "CabView", "br101_head_out_camera");
        static readonly string Class90 = Path.Combine("Electric", "Class90", "Default", "CabView", "class90 cab camera");
        static readonly string Bimz = Path.Combine("Passenger", "Bimz", "Default", "PassengerView", "bimz passview");

        /// <summary>
        /// Turns a vehicle entry back into its .bin path in the provider the tests search, adding
        /// the folders above RailVehicles and the .bin extension.
        /// </summary>
        static string Bin(string rw, string vehicle)
        {
            return Path.Combine(rw, "Assets", "Kuju", "RailVehicles", vehicle + ".bin");
        }

        /// <summary>Starts the form on the sample provider, searches it and selects a vehicle.</summary>
        static RWCameraCabPosition Search(string rw, string vehicle)
        {
            // Start saves the folder and provider and already queues the OK for the demo notice,
            // so no further reply is needed here.
            RWCameraCabPosition form = Ui.Start(rw, "Kuju");
            Ui.Click(form, "BtnSearch");
            ComboBox vehicles = Ui.Get<ComboBox>(form, "ComboEngine");
            // IndexOf gives -1 for a name that is not listed, which clears the selection instead
            // of throwing; selecting an entry is what loads its preview, as the preview test
            // checks.
            vehicles.SelectedIndex = vehicles.Items.IndexOf(vehicle);
            return form;
        }

        /// <summary>Reads the cameras, opens the grid of the primary one and clicks it on the
        /// point where Set put the cursor; answer sees the Position dialog.</summary>
        static void ClickPrimary(RWCameraCabPosition form, Action<Form> answer)
        {
            // BtnConfig reads the cameras of the selected file; BtnCameraPrimary then shows a
            // message that must be answered OK before the grid appears, while Cancel returns to
            // the preview.
            Ui.Click(form, "BtnConfig");
            Ui.Reply(DialogResult.OK);
            Ui.Click(form, "BtnCameraPrimary");
            PictureBox grid = Ui.Get<PictureBox>(form, "PictureGrid");
            // The move carries zero coordinates; the values read back in the demo test show that
            // the click lands on the current offset.
            Ui.Call(form, "PictureGrid_MouseMove", grid, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            // Queued before the click so that the Position dialog it opens gets this action; the
            // action runs after the timer tick, so replies it queues answer the dialogs it opens
            // in turn.
            Ui.Reply(answer);
            Ui.Call(form, "PictureGrid_Click", grid, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        static string[] Values(Form position, string kind)
        {
            // Control names join the axis and the kind, e.g. TxtXNewValue for X and New; kind is
            // New, Prev or Orig, and the result is always in X, Y, Z order.
            return new[] { "X", "Y", "Z" }.Select(axis => Ui.Get<Control>(position, "Txt" + axis + kind + "Value").Text).ToArray();
        }

        [Fact]
        public void SearchListsOnlyTheFilesWithACameraBlueprint()
        {
            // Each test gets its own temporary copy, so files written by one test never reach the
            // next.
            string rw = Ui.RailWorks();
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Search(rw, CabCamera))
                {
                    ComboBox vehicles = Ui.Get<ComboBox>(form, "ComboEngine");
                    // Both sides are sorted because only the set of entries matters. The BR101
                    // Engine .bin in the same provider is left out; the manual-choice test shows
                    // that it holds no camera.
                    Assert.Equal(new[] { CabCamera, HeadOutCamera, Class90, Bimz }.OrderBy(v => v), vehicles.Items.Cast<string>().OrderBy(v => v));
                    Assert.True(vehicles.Enabled);
                }
            });
        }

        [Fact]
        public void SearchFallsBackToRollmaterialAndSaysWhenNothingOrNoSerzIsFound()
        {
            string rw = Ui.RailWorks();
            // This provider has no RailVehicles folder, only a Rollmaterial one, so the copied
            // camera file is found there and listed relative to Rollmaterial.
            string wagon = Path.Combine(rw, "Assets", "Old", "Rollmaterial", "Wagon");
            Directory.CreateDirectory(wagon);
            File.Copy(Bin(rw, Bimz), Path.Combine(wagon, "view.bin"));
            // A second provider that holds only the engine file, which has no camera, so its
            // search finds nothing.
            string engine = Path.Combine(rw, "Assets", "Plain", "RailVehicles", "Engine");
            Directory.CreateDirectory(engine);
            File.Copy(Path.Combine(rw, "Assets", "Kuju", "RailVehicles", "Electric", "BR101", "Default", "Engine", "br101.bin"), Path.Combine(engine, "br101.bin"));
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Ui.Start(rw, "Old"))
                {
                    ComboBox providers = Ui.Get<ComboBox>(form, "ComboProviderMain");
                    ComboBox vehicles = Ui.Get<ComboBox>(form, "ComboEngine");
                    Ui.Click(form, "BtnSearch");
                    Assert.Equal(new[] { Path.Combine("Wagon", "view") }, vehicles.Items.Cast<string>());

                    providers.SelectedIndex = providers.Items.IndexOf("Plain");
                    Ui.Click(form, "BtnSearch");
                    // An empty result clears the list and puts the message in the combo's own
                    // text, not in a dialog.
                    Assert.Empty(vehicles.Items);
                    Assert.Equal("Camera point not founded in this provider!", vehicles.Text);

                    // Without the converter in the game folder the search stops with a message
                    // box, answered by the OK queued next.
                    File.Delete(Path.Combine(rw, "serz.exe"));
                    Ui.Reply(DialogResult.OK);
                    Ui.Click(form, "BtnSearch");
                    Assert.EndsWith("was not found, can not continue at this moment!", Ui.Shown.Last());
                }
            });
        }

        [Fact]
        public void AManualChoiceIsListedAndSavedAndAFileWithoutCamerasSaysSo()
        {
            string rw = Ui.RailWorks();
            string engine = Path.Combine(rw, "Assets", "Kuju", "RailVehicles", "Electric", "BR101", "Default", "Engine", "br101.bin");
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Ui.Start(rw, "Kuju"))
                {
                    // The answer types the engine path into the file dialog's empty name box and
                    // presses Open, as a user would.
                    Ui.Reply(dialog =>
                    {
                        dialog.Controls.OfType<ComboBox>().First(box => box.Text == "").Text = engine;
                        dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                    });
                    Ui.Click(form, "BtnSelect");
                    // A file picked by hand is listed like a searched one, relative to
                    // RailVehicles and without extension, and its full path is saved under Last
                    // file bin.
                    Assert.Equal(new[] { Path.Combine("Electric", "BR101", "Default", "Engine", "br101") }, Ui.Get<ComboBox>(form, "ComboEngine").Items.Cast<string>());
                    Assert.Equal(engine, Ui.Saved("Last file bin"));
                    TextBox howTo = Ui.Get<TextBox>(form, "TxtInfo");
                    Assert.True(howTo.Visible);
                    // The info box shows in place of the preview, and its text ends with the .Jpg
                    // path beside the chosen file.
                    Assert.EndsWith(Path.ChangeExtension(engine, ".Jpg"), howTo.Text);

                    Ui.Reply(DialogResult.OK);
                    Ui.Click(form, "BtnConfig");
                    // Reading a file without cameras reports it and leaves the camera buttons
                    // disabled.
                    Assert.StartsWith("This file not include camera information.", Ui.Shown.Last());
                    Assert.False(Ui.Get<Button>(form, "BtnCameraPrimary").Enabled);
                }
            });
        }

        [Fact]
        public void ThePreviewShowsTheJpgAndReadingEnablesTheCamerasFound()
        {
            string rw = Ui.RailWorks();
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Search(rw, CabCamera))
                {
                    // Order of the enabled flags checked below: the two cab cameras, then the two
                    // head-out sides.
                    string[] buttons = { "BtnCameraPrimary", "BtnCameraSecondary", "BtnLeft", "BtnRight" };
                    PictureBox preview = Ui.Get<PictureBox>(form, "PictPreview");
                    Assert.True(preview.Visible);
                    Assert.NotNull(preview.Image);
                    Ui.Click(form, "BtnConfig");
                    // The cab camera file enables only the primary and secondary buttons.
                    Assert.Equal(new[] { true, true, false, false }, buttons.Select(b => Ui.Get<Button>(form, b).Enabled));

                    ComboBox vehicles = Ui.Get<ComboBox>(form, "ComboEngine");
                    vehicles.SelectedIndex = vehicles.Items.IndexOf(HeadOutCamera);
                    // Selecting another entry changes the preview at once, before BtnConfig: this
                    // one shows the info box instead of an image.
                    Assert.False(preview.Visible);
                    Assert.True(Ui.Get<TextBox>(form, "TxtInfo").Visible);
                    Ui.Click(form, "BtnConfig");
                    // The head-out file enables only the left and right buttons, the opposite of
                    // the cab file.
                    Assert.Equal(new[] { false, false, true, true }, buttons.Select(b => Ui.Get<Button>(form, b).Enabled));
                }
            });
        }

        [Fact]
        public void ADemoVehicleTakesTheNewPositionAndKeepsItsOriginal()
        {
            string rw = Ui.RailWorks();
            string bin = Bin(rw, CabCamera);
            byte[] original = File.ReadAllBytes(bin);
            // A Blueprints.pak that exists at save time is removed, and the result message reports
            // it.
            string pak = Path.Combine(rw, "Assets", "Kuju", "Blueprints.pak");
            File.WriteAllText(pak, "pak");
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Search(rw, CabCamera))
                {
                    string[] shown = null;
                    ClickPrimary(form, position =>
                    {
                        // Read before any edit: with no earlier change, the new, previous and
                        // original boxes all show the file's current offset.
                        shown = Values(position, "New").Concat(Values(position, "Prev")).Concat(Values(position, "Orig")).ToArray();
                        Ui.Get<ComboBox>(position, "TxtXNewValue").Text = "1.0";
                        Ui.Get<ComboBox>(position, "TxtYNewValue").Text = "1.5";
                        Ui.Get<ComboBox>(position, "TxtZNewValue").Text = "2.2";
                        // This OK answers the result message that BtnOk shows; its text is what
                        // Ui.Shown.Last() checks after the dialog closes.
                        Ui.Reply(DialogResult.OK);
                        Ui.Click(position, "BtnOk");
                    });
                    // The cursor was put on the current offset, so the click reads it back.
                    Assert.Equal(new[] { "0.5", "1.3", "2.1", "0.5", "1.3", "2.1", "0.5", "1.3", "2.1" }, shown);
                    Assert.StartsWith("Camera point changed!\n\nFile 'Blueprints.pak' updated!", Ui.Shown.Last());
                    Assert.EndsWith("extension '. Def'", Ui.Shown.Last());
                    Assert.False(File.Exists(pak));
                    // The .def keeps the bytes from before the first edit and the .lst a copy of
                    // the written file; the restore test copies these back.
                    Assert.Equal(original, File.ReadAllBytes(Path.ChangeExtension(bin, ".def")));
                    Assert.Equal(File.ReadAllBytes(bin), File.ReadAllBytes(Path.ChangeExtension(bin, ".lst")));
                    string[] xml = Ui.Xml(rw, bin);
                    int camera = Array.IndexOf(xml, "<cameraOffset>");
                    // After skipping the tag and the line that follows it, the values come in the
                    // order X, then the value typed for Z, then Y: 1.0, 2.2, 1.5.
                    Assert.Equal(new[] { "<e>1.0</e>", "<e>2.2</e>", "<e>1.5</e>" }, xml.Skip(camera + 2).Take(3));
                    // The window camera offset keeps its value, so only the camera offset is
                    // rewritten.
                    Assert.Equal("<e>-0.4</e>", xml[Array.IndexOf(xml, "<windowCameraOffset>") + 2]);

                    // The next edit reads the originals from the .def; its buttons fill the new values.
                    ClickPrimary(form, position =>
                    {
                        // Previous values come back formatted as numbers, so the 1.0 typed earlier
                        // reads as 1.
                        Assert.Equal(new[] { "1", "1.5", "2.2" }, Values(position, "Prev"));
                        // The originals still read 0.5, 1.3, 2.1 although the .bin now holds the
                        // new values, so they come from the .def.
                        Assert.Equal(new[] { "0.5", "1.3", "2.1" }, Values(position, "Orig"));
                        Ui.Click(position, "BtnRestoreOriginal");
                        shown = Values(position, "New");
                        Ui.Click(position, "BtnRestorePrevious");
                        shown = shown.Concat(Values(position, "New")).ToArray();
                        // Cancel closes the Position dialog, and the form goes back to the preview
                        // frame.
                        position.DialogResult = DialogResult.Cancel;
                    });
                    // Restore Original filled the new boxes with 0.5, 1.3, 2.1 and Restore
                    // Previous with 1, 1.5, 2.2.
                    Assert.Equal(new[] { "0.5", "1.3", "2.1", "1", "1.5", "2.2" }, shown);
                    Assert.True(Ui.Get<GroupBox>(form, "FramePreview").Visible);

                    // Cancel in the Message dialog goes back to the preview too.
                    Ui.Click(form, "BtnConfig");
                    // Cancel on the message shown before the grid stops the edit: the preview
                    // frame stays and the camera frame is hidden.
                    Ui.Reply(DialogResult.Cancel);
                    Ui.Click(form, "BtnCameraPrimary");
                    Assert.True(Ui.Get<GroupBox>(form, "FramePreview").Visible);
                    Assert.False(Ui.Get<GroupBox>(form, "FrameCamera").Visible);
                }
            });
        }

        [Fact]
        public void TheDemoAValueThatIsNotANumberAndALockedFileWriteNothing()
        {
            string rw = Ui.RailWorks();
            // Class90 exercises the licence check; CabCamera exercises the number check and the
            // locked file.
            string other = Bin(rw, Class90);
            string bin = Bin(rw, CabCamera);
            byte[] before = File.ReadAllBytes(other);
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Search(rw, Class90))
                {
                    ClickPrimary(form, position =>
                    {
                        Ui.Get<ComboBox>(position, "TxtXNewValue").Text = "1.0";
                        Ui.Reply(DialogResult.OK);
                        Ui.Click(position, "BtnOk");
                    });
                    // Without a licence this vehicle is refused at save time: the demo notice is
                    // shown, the .bin keeps its bytes and no .lst is written.
                    Assert.StartsWith("Lic File invalid or not found.", Ui.Shown.Last());
                    Assert.Equal(before, File.ReadAllBytes(other));
                    Assert.False(File.Exists(Path.ChangeExtension(other, ".lst")));

                    ComboBox vehicles = Ui.Get<ComboBox>(form, "ComboEngine");
                    vehicles.SelectedIndex = vehicles.Items.IndexOf(CabCamera);
                    before = File.ReadAllBytes(bin);
                    ClickPrimary(form, position =>
                    {
                        // An empty box is not a number.
                        Ui.Get<ComboBox>(position, "TxtXNewValue").Text = "";
                        Ui.Reply(DialogResult.OK);
                        Ui.Click(position, "BtnOk");
                        // DialogResult stays None, so the Position dialog stays open until the
                        // test cancels it.
                        Assert.Equal(DialogResult.None, position.DialogResult);
                        position.DialogResult = DialogResult.Cancel;
                    });
                    Assert.Equal("The new values must be numbers!", Ui.Shown.Last());
                    // Nothing is written when a value fails the check.
                    Assert.Equal(before, File.ReadAllBytes(bin));

                    // The simulator holds the file open for reading. Mono's File.Copy empties it
                    // before it fails, so only the message and the missing .lst are checked.
                    using (File.Open(bin, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        ClickPrimary(form, position =>
                        {
                            Ui.Reply(DialogResult.OK);
                            Ui.Click(position, "BtnOk");
                        });
                    }
                    // The failed write is reported as not changed, and no .lst backup is left.
                    Assert.StartsWith("Camera point not changed!", Ui.Shown.Last());
                    Assert.False(File.Exists(Path.ChangeExtension(bin, ".lst")));
                }
            });
        }

        [Fact]
        public void RestoreCopiesTheLastAndTheOriginalValuesBackAfterYes()
        {
            string rw = Ui.RailWorks();
            // Bimz gets backups copied from two other vehicles, so each restore shows by which
            // vehicle's bytes the file takes on.
            string bin = Bin(rw, Bimz);
            byte[] before = File.ReadAllBytes(bin);
            File.Copy(Bin(rw, Class90), Path.ChangeExtension(bin, ".lst"));
            File.Copy(Bin(rw, HeadOutCamera), Path.ChangeExtension(bin, ".def"));
            Ui.Run(() =>
            {
                using (RWCameraCabPosition form = Ui.Start(rw, "Kuju"))
                {
                    // No on the confirmation cancels the restore, and the file keeps its bytes.
                    Ui.Reply(DialogResult.No);
                    Ui.Click(form, "BtnRestore");
                    Assert.Equal(before, File.ReadAllBytes(bin));

                    // Yes confirms the restore; the OK answers the count message that follows.
                    Ui.Reply(DialogResult.Yes);
                    Ui.Reply(DialogResult.OK);
                    Ui.Click(form, "BtnRestore");
                    Assert.Equal("1 file is restored!", Ui.Shown.Last());
                    // Restore takes the .lst, so the file now matches Class90.
                    Assert.Equal(File.ReadAllBytes(Bin(rw, Class90)), File.ReadAllBytes(bin));

                    Ui.Reply(DialogResult.Yes);
                    Ui.Reply(DialogResult.OK);
                    Ui.Click(form, "BtnRestoreOriginal");
                    Assert.Equal("1 file is restored!", Ui.Shown.Last());
                    // Restore Original takes the .def, so the file now matches the head-out camera
                    // file.
                    Assert.Equal(File.ReadAllBytes(Bin(rw, HeadOutCamera)), File.ReadAllBytes(bin));
                }
            });
        }

        [Fact]
        public void QuittingClosesTheWindowAndRemovesTheWorkFolder()
        {
            Ui.Run(() =>
            {
                // Null removes the saved folder and provider, so the form starts with nothing
                // loaded; Start still queues the OK for the demo notice.
                RWCameraCabPosition form = Ui.Start(null, null);
                Directory.CreateDirectory(Rw.PathTmp);
                File.WriteAllText(Path.Combine(Rw.PathTmp, "tmp.xml"), "left over");
                // Escape goes through ProcessDialogKey, the method a key press reaches, which
                // closes and disposes the form and deletes the work folder.
                Ui.Call(form, "ProcessDialogKey", Keys.Escape);
                Assert.True(form.IsDisposed);
                Assert.False(Directory.Exists(Rw.PathTmp));

                // A file of the user's in the work folder stays.
                form = Ui.Start(null, null);
                Directory.CreateDirectory(Rw.PathTmp);
                File.WriteAllText(Path.Combine(Rw.PathTmp, "tmp.xml"), "left over");
                // A file the form did not make: the form deletes its tmp.xml but keeps the folder
                // with this file in it.
                File.WriteAllText(Path.Combine(Rw.PathTmp, "notes.txt"), "mine");
                Ui.Call(form, "ProcessDialogKey", Keys.Escape);
                Assert.Equal(new[] { Path.Combine(Rw.PathTmp, "notes.txt") }, Directory.GetFiles(Rw.PathTmp));
                // The test removes the folder itself because the form left it.
                Directory.Delete(Rw.PathTmp, true);
            });
        }
    }
}
