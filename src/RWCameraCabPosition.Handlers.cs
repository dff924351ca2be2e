/*
 * Event handlers that take the user from a RailWorks folder to a chosen vehicle file. The folder
 * text lists providers from its Assets folder. A search runs serz over every .bin under the
 * provider's RailVehicles folders, or Rollmaterial when those give nothing, and keeps files whose
 * first lines hold a cab or head-out camera blueprint; a manual pick adds one file instead.
 * FileBinario holds the full paths in the same order as ComboEngine's items, so a selected index
 * finds its file. Elabora then reads the offsets, and the restore buttons copy .def or .lst files
 * back over the .bin files.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace RW_Camera_Cab_Position
{
    partial class RWCameraCabPosition
    {
        private void BtnRwPath_Click(object sender, EventArgs e)
        {

            folderBrowserDialog1.Description = "Select the folder where existing RailWorks executable";

            // The dialog's result is not checked, so its SelectedPath is copied either way. A
            // changed text runs TxtRwPath_TextChanged, which checks the folder.
            folderBrowserDialog1.ShowDialog();

            TxtRwPath.Text = folderBrowserDialog1.SelectedPath;


        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {

            // Browser

            try
            {
                // Process.Start on an address opens it through the shell. If that fails, the user
                // gets the address in a message; the donate and web link handlers work the same
                // way.
                System.Diagnostics.Process.Start("http://www.rwtools.example/rs/RwCameraCabPosition/index.htm");
            }
            catch
            {
                MessageBox.Show("Sorry, 'RW Camera Cab Position' failed to establish a link on the page!\n\n" + "http://www.rwtools.example/rs/RwCameraCabPosition/index.htm", "Message to the user", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

        }

        private void TxtRwPath_TextChanged(object sender, EventArgs e)
        {

            // A folder without Railworks.exe is only reported, and the provider list keeps what it
            // had.
            if (!File.Exists(TxtRwPath.Text + @"\Railworks.exe"))
            {
                MessageBox.Show("The RailWorks executable was not found!", "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                // The path is saved only once it holds Railworks.exe, so the constructor can fall
                // back to it on a later start.
                RWParametri.SetValue("Rw Path", TxtRwPath.Text);

                string InCartella;

                InCartella = TxtRwPath.Text + @"\Assets";

                ComboProviderMain.Items.Clear();
                ComboProviderMain.Text = "";

                var di = new DirectoryInfo(InCartella);
                // Provider entries are the names of the folders directly under Assets, sorted once
                // they are all added.
                var directories = di.GetDirectories("*.");

                foreach (var directory in directories)
                {
                    ComboProviderMain.Items.Add(directory.Name);
                }

                LblProviderMain.Enabled = true;
                ComboProviderMain.Enabled = true;
                ComboProviderMain.Sorted = true;
            }

            // While the constructor runs the form is not yet visible, so no provider is picked
            // here and the constructor can restore the saved one. Later, a new folder selects the
            // first provider, which runs ComboProviderMain_SelectedIndexChanged.
            if (this.Visible)
            {
                try
                {
                    if (ComboProviderMain.Items.Count > 0)
                    {
                        ComboProviderMain.SelectedIndex = 0;
                    }
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// The provider is saved only while the form is visible, so the constructor's restoring of
        /// the saved provider does not write it back. Any change of provider drops the vehicle list
        /// and camera buttons, so a search or manual pick has to be repeated.
        /// </summary>
        private void ComboProviderMain_SelectedIndexChanged(object sender, EventArgs e)
        {

            // *** Registro lo stato ****

            if (this.Visible) RWParametri.SetValue("Provider", ComboProviderMain.Text);

            // *** Enabilita il pulsante per cercare il catalogo ****

            BtnSearch.Enabled = true;

            ComboEngine.Enabled = false;
            BtnConfig.Enabled = false;
            LblVehicles.Enabled = false;
            ComboEngine.Items.Clear();
            ComboEngine.Text = "";

            BtnCameraPrimary.Enabled = false;
            BtnCameraSecondary.Enabled = false;
            BtnLeft.Enabled = false;
            BtnRight.Enabled = false;
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {


            BtnCameraPrimary.Enabled = false;
            BtnCameraSecondary.Enabled = false;
            BtnLeft.Enabled = false;
            BtnRight.Enabled = false;

            // Refresh repaints right away. The search below runs on the UI thread, and the form
            // gets no other chance to repaint until it ends.
            ComboEngine.Text = "Wait....";
            ComboEngine.Refresh();

            string FileBin = "";
            string FileBinTmp = Path.Combine(Rw.PathTmp, "tmp.bin");
            string Eseguibile = Path.Combine(Rw.PathTmp, "serz.exe");
            string Qxml = Path.Combine(Rw.PathTmp, "tmp.xml");
            string Riga = "";

            Rw.Serz = TxtRwPath.Text + @"\serz.exe";

            StreamReader reader;
            // The search looks for these two tags, compared upper-cased like the lines.
            string confronto = "<cCabCameraBlueprint>".ToUpper();
            string confrontoExt = "<cHeadOutCameraBlueprint>".ToUpper();
            int RigaLetta = 0;

            // The array has room for 1000 matches. Each match takes the next slot, and slot i is
            // the path of ComboEngine item i.
            FileBinario = new string[1000];

            ProgFileBinario = 0;

            ComboEngine.Items.Clear();
            ComboEngine.Enabled = false;
            BtnConfig.Enabled = false;
            LblVehicles.Enabled = false;



            // serz is run from Rw.PathTmp; the copy is deleted at the end of the search.
            Directory.CreateDirectory(Rw.PathTmp);

            // ***** Copia l'applicazione Serz in TMP *******

            if (!File.Exists(Rw.Serz))
            {
                // Without serz the search stops here; BtnSearch stays enabled and the list stays
                // empty.
                MessageBox.Show("The executable file: \n\n" + Rw.Serz + "\n\nwas not found, can not continue at this moment!", "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            BtnSearch.Enabled = false;

            // LeggiFileBin and this loop both run the copy in Rw.PathTmp, and an existing copy is
            // reused.
            if (!File.Exists(Eseguibile))
            {
                File.Copy(Rw.Serz, Eseguibile, true);
            }


            DirectoryInfo d_engine = new DirectoryInfo(TxtRwPath.Text + "\\Assets\\" + ComboProviderMain.Text);

            bool Trovato = false;


            string Cartella = "RailVehicles";

            // There are at most two passes. The first covers folders named RailVehicles, and only
            // when it finds nothing is it repeated with Rollmaterial; after that second pass the
            // break always ends the loop.
            for (int ciclo_engine = 0; ciclo_engine != 2; ciclo_engine++)
            {

                // Folders with that name are found at any depth under the provider. Each one's
                // .bin files are gathered from all its subfolders.
                var directories = d_engine.GetDirectories(Cartella, SearchOption.AllDirectories);

                int cnt_dir = 1;

                foreach (var directory in directories)
                {

                    FileInfo[] Files = directory.GetFiles("*.bin", SearchOption.AllDirectories);

                    double numero_file = Files.Length;
                    double start_file = 1;
                    double perc = 0;
                    int percent = 0;

                    ComboEngine.Text = "Wait... (" + cnt_dir.ToString() + "/" + directories.Length.ToString() + ") 0%";
                    ComboEngine.Refresh();

                    foreach (FileInfo file in Files)
                    {
                        perc = ((start_file / numero_file) * 100);
                        // The shown percent lags by one point. With 200 files, the 3rd gives 1.5 -
                        // 1 = 0.5, which Convert.ToInt32 rounds to 0, so nothing is shown. The 4th
                        // gives 1 and sets the bar to 2, and the last gives 99 and sets the bar to
                        // 100, the bar's default maximum.
                        percent = Convert.ToInt32(perc - 1);


                        if (percent > 0)
                        {

                            ProgBar.Visible = true;
                            ProgBar.Value = percent + 1;
                            ProgBar.Refresh();

                            ComboEngine.Text = "Wait... (" + cnt_dir.ToString() + "/" + directories.Length.ToString() + ") " + percent.ToString() + "%";
                            ComboEngine.Refresh();

                        }
                        start_file = start_file + 1;

                        FileBin = file.FullName;

                        if (File.Exists(FileBin))
                        {

                            try
                            {
                                // These are the same copy, convert and read steps as in
                                // LeggiFileBin, repeated for each file.
                                System.IO.File.Delete(FileBinTmp);
                            }
                            catch
                            {
                            }

                            try
                            {
                                System.IO.File.Copy(FileBin, FileBinTmp);
                            }
                            catch
                            {
                            }

                            if (File.Exists(FileBinTmp))
                            {

                                Process myOtherProcess = new Process();

                                myOtherProcess.StartInfo.WorkingDirectory = Rw.PathTmp;
                                myOtherProcess.StartInfo.FileName = Eseguibile;
                                myOtherProcess.StartInfo.Arguments = FileBinTmp;
                                myOtherProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                myOtherProcess.Start();

                                myOtherProcess.WaitForExit();
                                myOtherProcess.Close();

                                try
                                {
                                    System.IO.File.Delete(FileBinTmp);
                                }
                                catch
                                {
                                }

                                if (File.Exists(Qxml))
                                {

                                    reader = new StreamReader(Qxml);

                                    RigaLetta = 0;

                                    while ((Riga = reader.ReadLine()) != null)
                                    {

                                        // Contatore record

                                        Riga = Riga.ToUpper().Trim();

                                        // A match ends the read at once, because ReadToEnd makes
                                        // the next ReadLine return null.
                                        if (Riga == confronto || Riga == confrontoExt)
                                        {
                                            FileBinario[ProgFileBinario] = FileBin;
                                            ProgFileBinario = ProgFileBinario + 1;

                                            // The item text is the path after the folder name plus
                                            // 13 characters: the 12 letters of RailVehicles or
                                            // Rollmaterial and the backslash.
                                            // "…\RailVehicles\Electric\Loco\cab.bin" is listed as
                                            // "Electric\Loco\cab".
                                            ComboEngine.Items.Add(FileBin.Substring(FileBin.LastIndexOf(Cartella, StringComparison.OrdinalIgnoreCase) + 13).Replace(".bin", ""));

                                            reader.ReadToEnd();
                                            Trovato = true;

                                        }

                                        // Only the first 11 lines are checked. After the 11th line
                                        // RigaLetta passes 10, and the rest of the file is skipped
                                        // the same way.
                                        RigaLetta = RigaLetta + 1;

                                        if (RigaLetta > 10)
                                        {
                                            RigaLetta = -1;
                                            reader.ReadToEnd();

                                        }
                                    }

                                    // The reader is released before tmp.xml is deleted, so the
                                    // next file's serz run starts without it.
                                    reader.Dispose();
                                    reader.Close();

                                    try
                                    {
                                        System.IO.File.Delete(Qxml);
                                    }
                                    catch
                                    {
                                    }

                                }

                            }

                        }


                    }
                    cnt_dir++;
                }

                if (Trovato || Cartella != "RailVehicles")
                {
                    break;
                }
                else
                {
                    Cartella = "Rollmaterial";
                }


            }

            try
            {
                // The serz copy is removed after each search, and later steps copy it again when
                // they need it.
                System.IO.File.Delete(Eseguibile);
            }
            catch
            {
            }


            ProgBar.Visible = false;

            if (ComboEngine.Items.Count > 0)
            {
                ComboEngine.Enabled = true;
                BtnConfig.Enabled = true;
                LblVehicles.Enabled = true;

                // Selecting the first item fires ComboEngine_SelectedIndexChanged, which shows its
                // preview. The search button stays off until the provider changes.
                ComboEngine.SelectedIndex = 0;
                BtnSearch.Enabled = false;

            }
            else
            {
                // With no match, the search can be run again.
                ComboEngine.Text = "Camera point not founded in this provider!";
                BtnSearch.Enabled = true;
            }

        }

        private void PictDonate_Click(object sender, EventArgs e)
        {
            // Browser

            try
            {
                System.Diagnostics.Process.Start("http://www.rwtools.example/rs/donate_ccp/index.htm");
            }
            catch
            {
                MessageBox.Show("Sorry, 'RW Camera Cab Position' failed to establish a link on the page!\n\n" + "http://www.rwtools.example/rs/donate_ccp/index.htm", "Message to the user", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

        }

        private void BtnConfig_Click(object sender, EventArgs e)
        {
            // Start configuration
            Elabora();
        }

        private void Elabora()
        {
            // The selected index looks up the full path in FileBinario, which is filled in the
            // list's order.
            int Quale = ComboEngine.SelectedIndex;
            string FileBinario_Selez = FileBinario[Quale];

            // Verifica se elettrico od emus.... passeggeri

            Rw.Engine = true;

            // A path containing PASSENGER or FREIGHT, in any case and past its first character,
            // marks a non-engine. Rw.Engine then picks the second grid picture and the smaller
            // pointer offsets in the grid code.
            if (FileBinario_Selez.ToUpper().IndexOf("PASSENGER") > 0)
            {
                Rw.Engine = false;
            }

            if (FileBinario_Selez.ToUpper().IndexOf("FREIGHT") > 0)
            {
                Rw.Engine = false;
            }

            if (File.Exists(FileBinario_Selez))
            {
                BtnConfig.Enabled = false;

                BtnCameraPrimary.Enabled = false;
                BtnCameraSecondary.Enabled = false;
                BtnLeft.Enabled = false;
                BtnRight.Enabled = false;

                // PictureGrid_Click later pairs Rw.FileBinSelez with its .def.
                Rw.FileBinSelez = FileBinario_Selez;


                // Start

                Rw.Serz = TxtRwPath.Text + @"\serz.exe";
                string Eseguibile = Path.Combine(Rw.PathTmp, "serz.exe");

                if (!File.Exists(Eseguibile))
                {
                    File.Copy(Rw.Serz, Eseguibile, true);
                }

                // Reading enables the buttons of the cameras found, and the serz copy is deleted
                // right after.
                LeggiFileBin(FileBinario_Selez);


                // Cancella files temporanei

                try
                {
                    System.IO.File.Delete(Eseguibile);
                }
                catch
                {
                }

            }
            else
            {
                BtnCameraPrimary.Enabled = false;
                BtnCameraSecondary.Enabled = false;
                BtnLeft.Enabled = false;
                BtnRight.Enabled = false;

                MessageBox.Show("The file: \n\n" + FileBinario_Selez + "\n\nwas not found, can not continue at this moment!", "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        private void ComboEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
            Select_ComboEngine();
        }

        /// <summary>
        /// Returns the form to the preview for the selected vehicle. It is also the way back when a
        /// grid dialog is cancelled, so it turns BtnConfig on and hides the grid.
        /// </summary>
        private void Select_ComboEngine()
        {


            BtnCameraPrimary.Enabled = false;
            BtnCameraSecondary.Enabled = false;
            BtnLeft.Enabled = false;
            BtnRight.Enabled = false;

            BtnConfig.Enabled = true;

            FrameCamera.Visible = false;
            FramePreview.Visible = true;


            int Quale = ComboEngine.SelectedIndex;
            string FileBinario_Selez = FileBinario[Quale];

            string FilePreview = "";

            try
            {
                // The preview picture is the .bin path with a .Jpg ending, trying the same three
                // spellings as the .def code and finally an upper-cased path. A null path throws
                // inside the try and leaves FilePreview empty, so the instructions are shown
                // instead.
                FilePreview = FileBinario_Selez.Replace(".bin", ".Jpg");
                if (FilePreview == FileBinario_Selez)
                {
                    FilePreview = FileBinario_Selez.Replace(".Bin", ".Jpg");
                }
                if (FilePreview == FileBinario_Selez)
                {
                    FilePreview = FileBinario_Selez.Replace(".BIN", ".Jpg");
                }
                if (FilePreview == FileBinario_Selez)
                {
                    FilePreview = FileBinario_Selez.ToUpper().Replace(".BIN", ".Jpg");
                }
            }
            catch
            {
            }

            if (File.Exists(FilePreview))
            {
                TxtInfo.Visible = false;
                // The previous picture is released, so its file is not kept open.
                if (PictPreview.Image != null) PictPreview.Image.Dispose();
                PictPreview.Image = Image.FromFile(FilePreview);
                PictPreview.Visible = true;
                FramePreview.Enabled = true;
            }
            else
            {

                // There isn't any picture

                PictPreview.Visible = false;

                string TestoA;

                // CR LF is the line break that a multiline TextBox shows.
                TestoA = "\r\n";
                TestoA = TestoA + "Preview images not found for this rail vehicles (optional image).\r\n\r\n";
                TestoA = TestoA + "TO CREATE NEW IMAGES FOLLOW THESE INSTRUCTIONS\r\n\r\n";

                TestoA = TestoA + "Configured RailWorks with a resolution of '800 x 600' pixels\r\n\r\n";
                TestoA = TestoA + "Use the route 'Test Track'\r\n\r\n";
                TestoA = TestoA + "Use freeroam scenario 'Camera Cab Position'\r\n\r\n";
                TestoA = TestoA + "Place your model in it and executed scenario\r\n\r\n";
                TestoA = TestoA + "Press 'Ctrl + S' to create a new image (png)\r\n\r\n";
                TestoA = TestoA + "Run your photo editing software and image management\r\n\r\n";
                TestoA = TestoA + "Open in the shared folder 'Images' the created image\r\n\r\n";
                TestoA = TestoA + "Save and rename the image (in jpg format) in the following folder:\r\n\r\n";
                // The instructions end with the path where the picture is looked for.
                TestoA = TestoA + FilePreview;

                TxtInfo.Text = TestoA;

                TxtInfo.Visible = true;

                FramePreview.Enabled = false;

            }

        }


        /// <summary>
        /// Each of the four buttons passes the option Set uses to pick the offsets: 1 cameraOffset,
        /// 2 windowCameraOffset, 3 CameraLeftOffset, 4 CameraRightOffset.
        /// </summary>
        private void BtnCameraPrimary_Click(object sender, EventArgs e)
        {
            Set(1);
        }

        private void BtnCameraSecondary_Click(object sender, EventArgs e)
        {
            Set(2);
        }

        private void BtnLeft_Click(object sender, EventArgs e)
        {
            Set(3);
        }

        private void BtnRight_Click(object sender, EventArgs e)
        {
            Set(4);
        }

        private void BtnQuit_Click(object sender, EventArgs e)
        {
            // The form itself: under Mono with no window manager, ActiveForm is null.
            Close();
        }

        private void LinkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Browser

            try
            {
                System.Diagnostics.Process.Start("http://www.rwtools.example/rs/index.htm");
            }
            catch
            {
                MessageBox.Show("Sorry, 'RW Camera Cab Position' failed to establish a link on the page!\n\n" + "http://www.rwtools.example/rs/index.htm", "Message to the user", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }

        /// <summary>
        /// Each of the program's work files in Rw.PathTmp is deleted on its own so a locked file does
        /// not stop the rest; other files stay, and the folder itself goes only if nothing is left in
        /// it, errors ignored.
        /// </summary>
        private void RWCameraCabPosition_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Elimina i files di lavoro in TMP

            DirectoryInfo d = new DirectoryInfo(Rw.PathTmp);



            // ***** Elimina tutti i files ***** 

            try
            {
                FileInfo[] Files = Array.ConvertAll(new[] { "serz.exe", "tmp.bin", "tmp.xml", "Newtmp.xml", "Newtmp.bin" }, name => new FileInfo(Path.Combine(d.FullName, name)));

                foreach (FileInfo file in Files)
                {
                    // FileInfo.Delete on a file that does not exist raises no error, so names
                    // never created are passed over.
                    try
                    {
                        file.Delete();
                    }
                    catch
                    {

                    }
                }

            }
            catch
            {
            }

            // ***** Elimina TMP *****

            try
            {
                Directory.Delete(Rw.PathTmp);
            }
            catch
            {
            }


        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {

            // Disables

            LblVehicles.Enabled = false;
            ComboEngine.Enabled = false;
            BtnConfig.Enabled = false;

            ComboEngine.Enabled = false;
            ComboEngine.Items.Clear();

            BtnCameraPrimary.Enabled = false;
            BtnCameraSecondary.Enabled = false;
            BtnLeft.Enabled = false;
            BtnRight.Enabled = false;


            // ***** Rw path *****

            string Percorso = TxtRwPath.Text + @"\Assets\" + ComboProviderMain.Text;

            // ***** Aggancia Serz *****

            string FileBin = "";

            // A path saved by an earlier pick takes priority over the OldFileBin left by
            // LeggiFileBin in this session.
            if (RWParametri.GetValue("Last file bin", "").ToString() != "")
            {
                OldFileBin = RWParametri.GetValue("Last file bin", "").ToString();
            }


            Rw.Serz = TxtRwPath.Text + @"\serz.exe";
            string Eseguibile = Path.Combine(Rw.PathTmp, "serz.exe");

            // ***** Imposta array file bin ******

            FileBinario = new string[1000];

            // The list is rebuilt with this one file in slot 0, matching the single ComboEngine
            // item.
            ProgFileBinario = 0;

            // ***** Cartella di partenza *****

            try
            {
                // With a previous file the dialog opens on it, and otherwise on the provider's
                // folder. An exception from these settings also falls back to that folder.
                if (OldFileBin != "")
                {

                    SelectFileBin.InitialDirectory = OldFileBin;
                    SelectFileBin.FileName = OldFileBin;

                }
                else
                {
                    SelectFileBin.InitialDirectory = Percorso;
                }
            }
            catch
            {
                SelectFileBin.InitialDirectory = Percorso;
            }


            SelectFileBin.ShowDialog();

            // Cancelled with no file chosen before: nothing to list.
            if (SelectFileBin.FileName == "") return;

            ComboEngine.Text = "Wait....";
            ComboEngine.Refresh();

            FileBin = SelectFileBin.FileName;

            // ***** Copia l'applicazione Serz in TMP *******

            Directory.CreateDirectory(Rw.PathTmp);

            // Serz is only copied here, not run; Elabora runs it later. If the executable is
            // absent from both places, the pick is dropped after saying so.
            if (!File.Exists(Eseguibile))
            {
                if (!File.Exists(Rw.Serz))
                {
                    MessageBox.Show("The executable file: \n\n" + Rw.Serz + "\n\nwas not found, can not continue at this moment!", "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                File.Copy(Rw.Serz, Eseguibile, true);
            }

            FileBinario[ProgFileBinario] = FileBin;

            // Saved so the next use of the dialog opens at this file.
            RWParametri.SetValue("Last file bin", FileBin);

            try
            {
                // Cut after RailVehicles or Rollmaterial, in any letter case, as the search does.
                int Inizio = FileBin.LastIndexOf("RailVehicles", StringComparison.OrdinalIgnoreCase);
                // When neither name is in the path, Inizio stays -1 and only the first 12
                // characters are cut.
                if (Inizio < 0) Inizio = FileBin.LastIndexOf("Rollmaterial", StringComparison.OrdinalIgnoreCase);
                ComboEngine.Items.Add(FileBin.Substring(Inizio + 13).Replace(".bin", ""));
                // Setting the index already runs Select_ComboEngine through the change event.
                ComboEngine.SelectedIndex = 0;

                Select_ComboEngine();

                ComboEngine.Enabled = true;
                LblVehicles.Enabled = true;

                OldFileBin = FileBin;



            }
            catch
            {
            }


        }

        /// <summary>
        /// Puts back the .lst copies kept beside each .bin.
        /// </summary>
        private void BtnRestore_Click(object sender, EventArgs e)
        {
            // Restore LST
            Restore(".lst", "Confirm the restoring of all the latest configured values?");
        }

        private void BtnRestoreOriginal_Click(object sender, EventArgs e)
        {
            Restore(".def", "Confirm the restoring of all the original values?");
        }

        /// <summary>
        /// After a Yes, copies every file with the given extension under Assets, at any depth, back
        /// over the .bin of the same name. No is the default button.
        /// </summary>
        private void Restore(String Extension, String Messaggio)
        {

            string Percorso = TxtRwPath.Text + @"\Assets\";

            // Confirm

            if (MessageBox.Show(Messaggio + "\n\nRestored file in this folder and subfolders:\n\n" + Percorso, "Warning! - Important question for user", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DirectoryInfo d = new DirectoryInfo(Percorso);

                int Conta = 0;
                string FileV = "";
                string FileN = "";

                try
                {
                    FileInfo[] Files = d.GetFiles("*" + Extension, SearchOption.AllDirectories);

                    foreach (FileInfo file in Files)
                    {
                        try
                        {
                            FileV = file.FullName;
                            // Replace is case-sensitive. "cab.def" gives "cab.bin", but "CAB.DEF"
                            // is left unchanged, so the whole path is lower-cased and becomes
                            // "cab.bin", the same file on a case-insensitive file system.
                            FileN = FileV.Replace(Extension, ".bin");
                            if (FileN == FileV)
                            {
                                FileN = FileV.ToLower().Replace(Extension.ToLower(), ".bin");
                            }

                            // Existing .bin files are overwritten. A file that fails is skipped
                            // and not counted.
                            System.IO.File.Copy(FileV, FileN, true);

                            Conta = Conta + 1;

                        }
                        catch
                        {

                        }

                    }

                    // The count is of files copied. "Restore failed!" appears only when the
                    // listing itself throws.
                    MessageBox.Show(Conta.ToString() + " file is restored!", "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("Restore failed!", "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

            }

        }
    }
}
