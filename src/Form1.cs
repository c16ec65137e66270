using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Emgu.CV;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace FrameExtracter
{
    public partial class Form1 : Form
    {
        //Bevat de video
        
        VideoCapture capture;
        //Bevat video naam
        string VideoNaam;

        /// <summary>
        /// One Mat is reused for every frame read, for both the start and the end preview.
        /// </summary>
        Mat m = new Mat();

        //Beginpositie Start
        int teller = 50;
        //Beginpositie Eind
        int teller2 = 75;
        string DataPath;
        //Gepakte videos uit map
        List<string> PathList = new List<string>();
        //Stapgrootte in frames
        int Step = 25;

        //Teller om het geen laat te pakken
        int GenIndex;

        string CopyPath;

        SftpClient client;
        string NameMemory;

        //LogIn form
        public Form1()
        {
            InitializeComponent();

            //Logindata is niet opgeslagen
            //toon login Form
            if (Properties.Settings.Default.Sportschool.Length == 0)
            {
                // The Sportschool setting names the remote folder used for listing, download and
                // upload. The login dialog is shown only while it is empty, and before Form1_Load
                // runs.
                InlogForm inlog = new InlogForm();
                inlog.ShowDialog();
            }
        }
        //Form loaded
        private void Form1_Load(object sender, EventArgs e)
        {
            //Pak het pad met user key om opslag te creeren
            CopyPath = Application.LocalUserAppDataPath + "/" + "VideoCopy";
            // Start frames are saved here as name.jpg and end frames as name2.jpg, outside
            // CopyPath, so they are never part of the upload listing.
            DataPath = Application.LocalUserAppDataPath + "/";

            //Als de folder niet bestaat. Maak hem aan.
            if (!System.IO.Directory.Exists(CopyPath))
            {
                System.IO.Directory.CreateDirectory(CopyPath);
            }

            //Haal de volgende video uit folder. Foto's en video's.
                GetNonPreview();
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            //Preview is nog leeg
            if (pbPreview.Image == null)
            {

            }
            else
            {
                //Haal video op stapgrootte verder. Eerste stap. Video start frame
                //Ruim de preview op
                try
                {
                    pbPreview.Image.Dispose();
                }
                catch {

                }

                //Sta op frame dichtbij het begin. Niet 0 van de video omdat dat blanco geeft
                capture.SetCaptureProperty(Emgu.CV.CvEnum.CapProp.PosFrames, teller);
                //Haal frame op om te checken dat het frame niet leeg is. Blanco heeft een waarde.
                capture.Read(m);

                //Check of het frame niet blanco is. Blanco frame heeft geen waarde.
                if (m.Bitmap == null)
                {
                    //Zet op volgend logisch frame
                    teller = 15;
                    // When the read gives no bitmap, this falls back to frame 15. The counter
                    // itself is overwritten, so later clicks continue from there: next start 40,
                    // end 115.
                    capture.SetCaptureProperty(Emgu.CV.CvEnum.CapProp.PosFrames, teller);
                    capture.Read(m);
                }

                //Preview is niet blanco. Toon het nu volgende frame
                pbPreview.Image = m.Bitmap;

                //Haal achter benodigde frames in de video
                teller += Step;
                //Wat nu missching moet het volgende frame zijn. Standaard 75 verder dan het eerste key frame
                teller2 = teller + 75;


                //Als frame bestaat wordt het weggehaald
                if (System.IO.File.Exists(DataPath + lbNaam.Text + ".jpg"))
                {
                    //Verwijder foto
                    System.IO.File.Delete(DataPath + lbNaam.Text + ".jpg");
                }
                //Save nu preview foto als .jpg
                pbPreview.Image.Save(DataPath + lbNaam.Text + ".jpg");
            }
        }

        /// <summary>
        /// The merge happens only when the end frame file exists. Without it a message is shown, no
        /// merged image is saved, and the next video is still loaded.
        /// </summary>
        private void btFinale_Click(object sender, EventArgs e)
        {
            //Als het voltooide object bestaat.
            if (System.IO.File.Exists(DataPath + lbNaam.Text + "2.jpg"))
            {
                //Combineer de twee stand fotos naar een foto met beide standen. Haal elke foto door een bitmap object heen.
                CaptureSecImage(System.Drawing.Image.FromFile(DataPath + lbNaam.Text + ".jpg"), System.Drawing.Image.FromFile(DataPath + lbNaam.Text + "2.jpg"));
            }
            else
            {
                //Is het voltooide object niet bestaat -> toon melding
                MessageBox.Show("Geen eindstand bepaald");
            }


            //Onthoud opgeslagen bestand momenteel. Alle Image opgeslagen.
            System.GC.Collect();
            //Ruim alles op dat niet nodig is.
            System.GC.WaitForPendingFinalizers();

            //Ruim de preview op
            try
            {
                // The end preview is null when no end frame was taken, so Dispose throws and the
                // catch swallows it.
                pbPreview2.Image.Dispose();
                pbPreview2.Image = null;
            }
            catch
            {

            }

            //Ruim de preview op
            pbPreview.Image?.Dispose();
            pbPreview.Image = null;


            //Haal volgende video uit lijst op.
            NextVideo(false);

        }
        //Krijg de getimestamp van het frame. Is de tijd dat het frame erin lag
        string GetTimestamp(DateTime Value)
        {
            return Value.ToString("yyyyMMddHHmmssffff");
        }
        //Combineer twee foto's de eerste en de tweede samen
        //Combineer de twee stand fotos naar een foto met beide standen. Haal elke foto door een bitmap object heen.
        public void CaptureSecImage(System.Drawing.Image firstImage, System.Drawing.Image secondImage)
        {
            //Combineer nu de twee frames
            System.Drawing.Image finalImage = MergeTwoImages(firstImage, secondImage);
            //Sla gecombineerde frames op met de naam van de video + extra string om te onderscheiden bij de upload
            finalImage.Save(this.CopyPath + "/" + VideoNaam.Replace(".mp4", "") + "FullSize" + ".jpg");

            //Ruim alles op
            // This releases the locks Image.FromFile took on both frame files.
            firstImage.Dispose();
            secondImage.Dispose();
            finalImage.Dispose();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void UploadImages()
        {

            // Nothing is uploaded unless the operator answers Yes. NextVideo also ends up here
            // once every queued video has been shown.
            DialogResult dialogResult = MessageBox.Show("Video's versturen?", "Let op", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.No)
            {


            }
            else
            { 
                

            btUpload.Text = "Laden...";

            //Maak verbinding met Backend
            var sftpClient = new SftpClient(Properties.Settings.Default.SftpHost, Properties.Settings.Default.SftpPort, Properties.Settings.Default.SftpUser, Properties.Settings.Default.SftpPassword);
            sftpClient.Connect();

            var dir = new DirectoryInfo(CopyPath);

            //	//Pak alle .jpg uit map.
            FileInfo[] Images = dir.GetFiles("*.jpg");

            //Update hoeveelheid foto's
            btUpload.Text = "1" + "/" + Images.Count().ToString();

            int current = 0;
            //Alles uit de folder ophalen
            foreach (FileInfo image in Images)
            {
                if (image.Name.Contains("FullSize"))
                {
                    //	//Resize foto's en sla ze op
                    //Haal grote foto van schijf
                    System.Drawing.Image SavedImage = System.Drawing.Image.FromFile(image.FullName);
                    //Sla grootte van foto op
                    var width = SavedImage.Width;
                    int h = SavedImage.Height;
                    // Image.FromFile keeps the file locked until disposed. Disposing here lets
                    // ResizeAndSave open the file and lets the delete below succeed.
                    SavedImage.Dispose();

                    //Einde lengte staat standaard op +1.
                    int splitamount = 1;
                    int res = h;

                    //Blijf doorlopen boven foto hoogte 750
                    while (res > 750)
                    {
                        //Maak foto maat steeds kleiner
                        splitamount++;
                        res = h / splitamount;
                    }

                    //Onderbrengen in de resize functie. Geef de nieuwe maat door.
                    ResizeAndSave(image.FullName, image.FullName.Replace("FullSize", ""), ".jpg", width / splitamount, h / splitamount);


                    System.IO.File.Delete(image.FullName);
                }
            }

            //	//Upload foto's
            // The open capture keeps its video in use, so it is released before the videos are deleted.
            capture?.Dispose();
            //	//Haal de foto's op uit de map
                Images = dir.GetFiles("*.jpg");
                foreach (FileInfo image in Images)
                {
                    if (image.Name.Contains("FullSize") == false)
                    {
            //	//Upload foto als bytes
                        using (Stream fileStream = System.IO.File.OpenRead(image.FullName))
                        {
                            // This is the same remote folder GetNonPreview lists. An uploaded .jpg
                            // with the same base name as an .mp4 there makes that video skipped on
                            // the next listing.
                            sftpClient.UploadFile(fileStream, "/var/www/html/" + Properties.Settings.Default.Sportschool + "/" + image.Name);
                        }

            //	//Ruim de schijf op
                        ///Verwijder de foto
                        System.IO.File.Delete(image.FullName);


                        ///Check .mp4 aanzwezigheid omdat oefeningen ook zonder video's kunnen bestaan. Bij geen .mp4's dus ook geen .jpg naam replacement. Fout afvang
                        try
                        {
                            ///Verwijdert de video van de WorkingDataFolder. Pakt af op afwezigheid mocht dit fout gaan.
                            System.IO.File.Delete(image.FullName.Replace(".jpg", ".mp4"));
                        }
                        catch
                        {

                        }

                        //Aanapassen voor de UploadButton
                        current++;
                        btUpload.Text = current.ToString() + "/" + Images.Count();


                    }
                }

                sftpClient.Dispose();
                // The application closes once the upload loop ends.
                Application.Exit();
            }
        }

        //Foto opslaan in verschillende groottes
        public void ResizeAndSave(string ImagePath, string SavePath, string FileType, int xWidth, int yHeight)
        {
            //haal foto op
            Bitmap b = new Bitmap(ImagePath);

            Bitmap Mainbmap = new Bitmap(xWidth, yHeight);

            //Haal begin foto op
            Graphics g = Graphics.FromImage(Mainbmap);

            //Kies kwaliteit van foto
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            //Kopieer de image
            g.DrawImage(b,
                //Naar grote foto
                new Rectangle(0, 0, xWidth, yHeight),
                //Naar grootte huidig
                new Rectangle(0, 0, b.Width, b.Height),
                //Alles wordt gecopieerd. Hele foto gecopieerd
                GraphicsUnit.Pixel);

            //clear header. 
            g.Dispose();

            //Sla de resized foto op
            Mainbmap.Save(SavePath);

            //Ruim dingen op
            b.Dispose();
            Mainbmap.Dispose();
        }

        public static Bitmap MergeTwoImages(System.Drawing.Image firstImage, System.Drawing.Image secondImage)
        {
            if (firstImage == null)
            {
                throw new ArgumentNullException("firstImage");
            }

            if (secondImage == null)
            {
                throw new ArgumentNullException("secondImage");
            }

            int outputImageWidth = firstImage.Width * 2;

            int outputImageHeight = firstImage.Height;

            Bitmap outputImage = new Bitmap(outputImageWidth, outputImageHeight, PixelFormat.Format32bppArgb);

            using (Graphics graphics = Graphics.FromImage(outputImage))
            {
                graphics.DrawImage(firstImage, new Rectangle(new Point(), firstImage.Size), new Rectangle(new Point(), firstImage.Size), GraphicsUnit.Pixel);
                // Each image keeps its own size, and the second starts right where the first
                // ends. With two 1280x720 frames the output is 2560x720. Rotating one frame by
                // 90 degrees swaps its sides, so a taller second frame is cut at the first
                // frame's height.
                graphics.DrawImage(secondImage, new Rectangle(new Point(firstImage.Width, 0), secondImage.Size), new Rectangle(new Point(), secondImage.Size), GraphicsUnit.Pixel);
            }

            return outputImage;
        }

        private void btNext2_Click(object sender, EventArgs e)
        {

            getSecImage();
        }

        private void getSecImage()
        {
            //Preview is nog leeg
            if (pbPreview.Image == null)
            {

            }
            else
            {
                try
                {
                    // The end preview is null until the first end frame is taken, so Dispose
                    // throws there and the catch swallows it.
                    pbPreview2.Image.Dispose();
                }
                catch {

                }

                //Haal video op stapgrootte verder
                capture.SetCaptureProperty(Emgu.CV.CvEnum.CapProp.PosFrames, teller2);
                capture.Read(m);

                if (m.Bitmap == null)
                {

                    teller2 = 15;
                    // This is the same fallback for the end frame; the step below then moves it to
                    // 40.
                    capture.SetCaptureProperty(Emgu.CV.CvEnum.CapProp.PosFrames, teller2);
                    capture.Read(m);
                        
                }

                //Preview foto
                pbPreview2.Image = m.Bitmap;

                //Als frame bestaat
                if (System.IO.File.Exists(DataPath + lbNaam.Text + "2" + ".jpg"))
                {
                    //Verwijder foto
                    System.IO.File.Delete(DataPath + lbNaam.Text + "2" + ".jpg");
                    
                }
                

                //Save preview foto
                pbPreview2.Image.Save(DataPath + lbNaam.Text + "2" + ".jpg");

                // The counter steps after the save, so each click shows the frame at the current
                // counter and prepares the one 25 further.
                teller2 += Step;
            }
        }

        private void btFolder_Click(object sender, EventArgs e)
        {
            GetNonPreview();
        }


        //Haal volgende video uit folder
        private void GetNonPreview()
        {
            btFinale.Text = "0";

            //Pak de oefening namen
            List<String> OefeningenPaths = new List<string>();

            var client = new SftpClient(Properties.Settings.Default.SftpHost, Properties.Settings.Default.SftpPort, Properties.Settings.Default.SftpUser, Properties.Settings.Default.SftpPassword);
            client.Connect();

            //Pak de bestanden uit de Backend van de server op
            List<SftpFile> Bestanden = client.ListDirectory("/var/www/html/" + Properties.Settings.Default.Sportschool, null).ToList();

            //Haal op basis van elke video. Op .mp4 identification
            for (int i = 0; i < Bestanden.Count; i++)
            {
                //Aantal bestanden met een andere naam
                int verschillend = 1;

                //Haal op basis van jpg identification
                for (int j = 0; j < Bestanden.Count; j++)
                {
                    //Is niet je zelf
                    if (i != j)
                    {
                        //Als de bestands naam gelijk is
                        if (Bestanden[i].Name.Replace(".mp4", "") != Bestanden[j].Name.Replace(".jpg", ""))
                        {
                            // An entry counts as different from every other entry not named the
                            // same with .jpg. An .mp4 reaches OefeningenPaths only when every
                            // compared entry differs, meaning the server listing holds no preview
                            // for it.
                            verschillend++;
                        }
                        else
                        {
                            //Check of het bestand bestaat op schijf
                            if (System.IO.File.Exists(CopyPath + "/" + Bestanden[i].Name.Replace(".mp4", ".jpg")))
                            {
                                // When the server already has the preview and a local .jpg with
                                // that name exists, the local copy of the video is removed.
                                System.IO.File.Delete(CopyPath + "/" + Bestanden[i].Name);
                            }
                        }

                        //Als het bestand niet word gevonden (Na alle checks)
                        if (verschillend == Bestanden.Count)
                        {
                            //Als het object een mp4 is. verwijdert loop obv jpg.
                            if (Bestanden[i].Name.Contains(".mp4") == true)
                            {
                                //Add geen preview video van de Eindstand. Alleen het eind object
                                OefeningenPaths.Add(Bestanden[i].Name.Replace(".mp4", ""));
                            }
                        }
                        
                    }
                }
            }

            //Haal alle files in de map uit backend en sla ze op in de showcase.
            for (int j = 0; j < OefeningenPaths.Count; j++)
            {
                //Als het bestand niet bestaat (basis bepaald op mp4 boolean)
                if (System.IO.File.Exists(CopyPath  + "/" + OefeningenPaths[j] + ".mp4") == false)
                {
                    //Als er geen preview word gevonden.
                    if (System.IO.File.Exists(CopyPath + "/" + OefeningenPaths[j] + ".jpg") == false)
                    {
                        //Haal bestand uit server
                        using (Stream fileStream = System.IO.File.Create(CopyPath + "/" + OefeningenPaths[j] + ".mp4"))
                        {
                            // A video is downloaded only when neither its .mp4 nor its .jpg exists
                            // locally, so videos already downloaded or already processed are not
                            // fetched again.
                            client.DownloadFile("/var/www/html/" + Properties.Settings.Default.Sportschool + "/" + OefeningenPaths[j] + ".mp4", fileStream);
                        }
                    }
                }
                else
                {
                    //Als het bestand al wel bestaat. Haal het bestand niet meer uit de server. Controle zit in de mp4
                    if (System.IO.File.Exists(CopyPath + "/" + OefeningenPaths[j] + ".jpg"))
                    {
                        //Verwijder het bestand
                        System.IO.File.Delete(CopyPath + "/" + OefeningenPaths[j] + ".jpg");
                    }
                }

                // This button doubles as a progress display during download, showing the
                // zero-based index over the total.
                btFinale.Text = j + "/" + OefeningenPaths.Count;

            }
            client.Dispose();

            btFinale.Text = "Volgende oefening";

            //Zet alle video's uit de map in de lijst
            var dir = new DirectoryInfo(CopyPath);
            FileInfo[] Videos = dir.GetFiles("*.mp4");
            foreach (FileInfo video in Videos)
            {
                // Every local .mp4 is taken once, including ones left from earlier runs, not only
                // the ones just downloaded.
                if (!PathList.Contains(video.FullName))
                {
                    PathList.Add(video.FullName);
                }
            }

            //Haal volgende video op.
            NextVideo(true);
            //Laat zien aantal opgehaald
            label1.Text = OefeningenPaths.Count.ToString();
        }


        //Haal de volgende video uit liist
        private void NextVideo(bool first)
        {
            //Als aantal videos in lijst kleiner of groter is dan
            if (PathList.Count <= this.GenIndex)
            {
                //Upload alle nieuwe afbeeldingen naar de backend
                UploadImages();
            }
            else
            {
                //Stop eerste video in capture
                capture?.Dispose();
                capture = new VideoCapture(PathList[GenIndex]);
                //Pak naam uit string
                VideoNaam = Path.GetFileName(PathList[GenIndex]);

                //Pak naam uit string en laat zien in de text
                lbNaam.Text = VideoNaam.Replace(".mp4", "");

                //Stel nu frame in op pos 50
                teller = 50;
                //Eindframe op pos 75
                teller2 = 75;

                // The first preview is frame 50, with no fallback to frame 15 as the buttons have.
                capture.SetCaptureProperty(Emgu.CV.CvEnum.CapProp.PosFrames, teller);
                capture.Read(m);

                pbPreview.Image = m.Bitmap;

                //Save preview foto
                pbPreview.Image.Save(DataPath + lbNaam.Text  + ".jpg");


                // GenIndex moves past the video just loaded, so label2 shows its 1-based position
                // and the next call loads the one after it.
                GenIndex++;

                teller = 50;
                teller2 = 75;
                label2.Text = GenIndex.ToString();
            }
        }

        //Check of video fout was en draai hem 90 graden
        private void btTurn_Click(object sender, EventArgs e)
        {
            try
            {
                //Ruim net beeld weer op
                pbPreview.Image.Dispose();

                // Each click reloads the saved frame and turns it another 90 degrees, so four
                // clicks bring back the original orientation.
                pbPreview.Image = System.Drawing.Image.FromStream(new MemoryStream(System.IO.File.ReadAllBytes(DataPath + lbNaam.Text + ".jpg")));
                pbPreview.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                pbPreview.Image.Save(DataPath + lbNaam.Text + ".jpg");

        
            }
            catch {
               
            }

        }
        //Ga naar volgende video
        private void btSkip_Click(object sender, EventArgs e)
        {
            // Skipping saves no merged image, and the current video's files stay on disk.
            NextVideo(true);
           

        }

        private void btTurn2_Click(object sender, EventArgs e)
        {
            try
            {
                //Ruim net beeld weer op
                pbPreview2.Image.Dispose();


                pbPreview2.Image = System.Drawing.Image.FromStream(new MemoryStream(System.IO.File.ReadAllBytes(DataPath + lbNaam.Text + "2" + ".jpg")));
                pbPreview2.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);

                //Sla de gedraaide foto op
                pbPreview2.Image.Save(DataPath + lbNaam.Text + "2" + ".jpg");

            }
            catch { 
            
            }
        }

        private void lbNaam_Click(object sender, EventArgs e)
        {

        }

        private void btUpload_Click(object sender, EventArgs e)
        {
            UploadImages();
        }
    }
}
