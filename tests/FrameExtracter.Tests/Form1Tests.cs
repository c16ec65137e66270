/*
 * NUnit tests that drive Form1 as a user would, against a local SFTP folder that stubs/sftp-server
 * lays out anew before each test. A WinForms timer stands in for the user: every 200 ms it visits
 * each open window, fills in and confirms the login form, answers modal forms with the preset
 * answer and records their captions, and closes extra main windows. The tests read and set Form1's
 * private fields by name through reflection. They then check frame files in the local app data
 * folder and files on the server.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace FrameExtracter.Tests
{
    /// <summary>
    /// What the program does, through Form1, against stubs/sftp-server, which lays the gym's folder
    /// anew before each test: squat.mp4 and lunge.mp4 without a preview, plank.mp4 with plank.jpg.
    /// </summary>
    public class Form1Tests
    {
        const string Gym = "Testgym";
        const string Server = "/srv/frameextracter-sftp/var/www/html/" + Gym + "/";
        /// <summary>
        /// Gets the settings object by its type name and reads its static Default property, so the
        /// tests and the application use the same instance.
        /// </summary>
        static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(Form1).Assembly
            .GetType("FrameExtracter.Properties.Settings").GetProperty("Default").GetValue(null);

        Form1 form;
        Timer timer;
        DialogResult answer;
        List<string> captions;
        int logins;
        /// <summary>
        /// The per-user app data folder, with a trailing slash; frames are saved here, and fetched
        /// videos go to its VideoCopy subfolder.
        /// </summary>
        string Local => Application.LocalUserAppDataPath + "/";
        string Copy => Local + "VideoCopy/";
        /// <summary>
        /// The text of the lbNaam label, which the tests use as the base name of the current
        /// video's frame files.
        /// </summary>
        string Name => Get<Label>("lbNaam").Text;

        [SetUp]
        public void SetUp()
        {
            string repository = Path.GetFullPath(TestContext.CurrentContext.TestDirectory + "/../../../../..");
            var seed = Process.Start("bash", repository + "/stubs/sftp-server " + Gym);
            seed.WaitForExit();
            Assert.AreEqual(0, seed.ExitCode, "stubs/sftp-server");
            // Deletes all local copies and frames so each test starts with an empty local folder.
            Directory.Delete(Application.LocalUserAppDataPath, true);
            PointAtServer();
            // These settings are set in memory only; only LoginIsAskedOnceAndSaved saves them.
            Settings["Sportschool"] = Gym;
            answer = DialogResult.No;
            captions = new List<string>();
            timer = new Timer { Interval = 200 };
            // Ticks run only while a message loop pumps, for example inside a modal form or
            // Application.Run. ToList copies OpenForms first, because Handle can close a window
            // and so change that collection.
            timer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(Handle);
            timer.Start();
        }

        [TearDown]
        public void TearDown()
        {
            timer.Dispose();
            form?.Dispose();
        }

        /// <summary>What the user does with each open window: logs in, answers a message box, or closes a main window that Program.Main opened.</summary>
        void Handle(Form window)
        {
            if (window is InlogForm)
            {
                logins++;
                window.Controls["tbSportschool"].Text = Gym;
                ((Button)window.Controls["btInloggen"]).PerformClick();
            }
            else if (window.Modal)
            {
                captions.Add(window.Text);
                window.DialogResult = answer;
            }
            else if (window is Form1 && window != form && window.Visible)
            {
                window.Close();
            }
        }

        /// <summary>Answers each message box that the action shows; returns their captions.</summary>
        List<string> Answer(DialogResult answer, Action action)
        {
            // Handle reads this field on the next tick. Captions are cleared so the list returned
            // holds only the forms shown during this action.
            this.answer = answer;
            captions.Clear();
            action();
            return captions.ToList();
        }

        static void PointAtServer()
        {
            Settings["SftpHost"] = "127.0.0.1";
            Settings["SftpPort"] = 2222;
            Settings["SftpUser"] = "frameextracter";
            Settings["SftpPassword"] = "frameextracter";
        }

        void Open()
        {
            form = new Form1();
            form.Show();
        }

        T Get<T>(string field)
        {
            // GetField returns null for an unknown name, so a misspelt field name fails with a
            // NullReferenceException.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Set(string field, object value)
        {
            typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        static Size SizeOf(string file)
        {
            // The bitmap is disposed at once, because a Bitmap loaded from a file keeps that file
            // locked until it is disposed.
            using (var image = new Bitmap(file))
            {
                return image.Size;
            }
        }

        [Test]
        public void LoginIsAskedOnceAndSaved()
        {
            Settings["Sportschool"] = "";
            Settings.Save();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            Assert.AreEqual(1, logins);

            // Reload reads the saved values back, which also drops the in-memory server settings,
            // so PointAtServer must run again before the second start.
            Settings.Reload();
            Assert.AreEqual(Gym, Settings["Sportschool"]);
            PointAtServer();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            // The gym name is now saved, so the second start shows no login form and the count
            // stays at 1.
            Assert.AreEqual(1, logins);
        }

        [Test]
        public void FetchesEachVideoWithoutPreviewAndShowsTheFirst()
        {
            Open();
            // Only the two videos without a preview are copied; plank.mp4 already has plank.jpg.
            CollectionAssert.AreEquivalent(new[] { "lunge.mp4", "squat.mp4" }, Directory.GetFiles(Copy).Select(Path.GetFileName));
            Assert.AreEqual("2", Get<Label>("label1").Text);
            Assert.AreEqual("1", Get<Label>("label2").Text);
            Assert.AreEqual(new Size(320, 240), SizeOf(Local + Name + ".jpg"));
        }

        [Test]
        public void StartFrameStepsOnFallsBackPastTheEndAndNeedsAPreview()
        {
            Open();
            File.Delete(Local + Name + ".jpg");
            Click("btNext");
            Assert.That(File.Exists(Local + Name + ".jpg"));
            Assert.AreEqual(75, Get<int>("teller"));

            Set("teller", 500);
            Click("btNext");
            // A start frame past the end of the video falls back to 40.
            Assert.AreEqual(15 + 25, Get<int>("teller"));
            Assert.IsNotNull(Get<PictureBox>("pbPreview").Image);

            Get<PictureBox>("pbPreview").Image = null;
            // With the preview emptied, the click leaves the counter at 40.
            Click("btNext");
            Assert.AreEqual(40, Get<int>("teller"));
        }

        [Test]
        public void EndFrameStartsAfterTheStartFrameAndFallsBackPastTheEnd()
        {
            Open();
            Click("btNext");
            Click("btNext2");
            Assert.That(File.Exists(Local + Name + "2.jpg"));
            // With one click on each button, the end frame comes out 25 past the start frame of 75
            // plus 50 + 25, which is 175.
            Assert.AreEqual(50 + 25 + 75 + 25, Get<int>("teller2"));

            Set("teller2", 500);
            Click("btNext2");
            Assert.AreEqual(15 + 25, Get<int>("teller2"));
            Assert.IsNotNull(Get<PictureBox>("pbPreview2").Image);
        }

        [Test]
        public void RotateTurnsTheSavedFrameAnotherQuarter()
        {
            Open();
            Click("btNext");
            Click("btNext2");
            Click("btTurn");
            Click("btTurn2");
            // A quarter turn swaps width and height, from 320x240 to 240x320; a second turn
            // restores 320x240.
            Assert.AreEqual(new Size(240, 320), SizeOf(Local + Name + ".jpg"));
            Assert.AreEqual(new Size(240, 320), SizeOf(Local + Name + "2.jpg"));
            Click("btTurn");
            Assert.AreEqual(new Size(320, 240), SizeOf(Local + Name + ".jpg"));
        }

        [Test]
        public void NextExerciseMergesOnlyWithAnEndFrame()
        {
            Open();
            string first = Name;
            Click("btNext");
            Click("btNext2");
            Assert.IsEmpty(Answer(DialogResult.No, () => Click("btFinale")));
            using (var merged = new Bitmap(Copy + first + "FullSize.jpg"))
            {
                // The start and end frames, each 320x240, sit side by side. The second frame
                // begins at x = 320, so that column is fully opaque.
                Assert.AreEqual(new Size(640, 240), merged.Size);
                Assert.That(Enumerable.Range(0, 240).All(y => merged.GetPixel(320, y).A == 255), "column 320 painted");
            }

            string second = Name;
            Assert.AreNotEqual(first, second);
            Click("btNext");
            // "Geen eindstand bepaald", then, after the last video, "Video's versturen?".
            CollectionAssert.AreEqual(new[] { "", "Let op" }, Answer(DialogResult.No, () => Click("btFinale")));
            Assert.False(File.Exists(Copy + second + "FullSize.jpg"));
            // After No the button works again, with both previews emptied.
            CollectionAssert.AreEqual(new[] { "", "Let op" }, Answer(DialogResult.No, () => Click("btFinale")));
        }

        [Test]
        public void SkipLoadsTheNextVideoAndSavesNothing()
        {
            Open();
            string first = Name;
            Click("btSkip");
            Assert.AreNotEqual(first, Name);
            Assert.AreEqual("2", Get<Label>("label2").Text);
            Assert.IsEmpty(Directory.GetFiles(Copy, "*.jpg"));
        }

        [Test]
        public void SendShrinksAndUploadsOnlyOnYes()
        {
            Open();
            string first = Name;
            Click("btNext");
            Click("btNext2");
            Click("btFinale");
            using (var tall = new Bitmap(1600, 800))
            {
                tall.Save(Copy + "tallFullSize.jpg");
            }

            CollectionAssert.AreEqual(new[] { "Let op" }, Answer(DialogResult.No, () => Click("btUpload")));
            // After No, the server still holds only its 4 seeded files: three videos and
            // plank.jpg.
            Assert.AreEqual(4, Directory.GetFiles(Server).Length);

            Answer(DialogResult.Yes, () => Click("btUpload"));
            // On upload the FullSize suffix is dropped. The 640-pixel merge keeps its size, while
            // the 1600x800 image is halved to 800x400.
            Assert.AreEqual(new Size(640, 240), SizeOf(Server + first + ".jpg"));
            Assert.AreEqual(new Size(1600 / 2, 800 / 2), SizeOf(Server + "tall.jpg"));
            Assert.IsEmpty(Directory.GetFiles(Copy, "*.jpg"));
            Assert.False(File.Exists(Copy + first + ".mp4"));
            // A successful send deletes the local frames and the video copy, then disposes the
            // form.
            Assert.That(form.IsDisposed);
        }
    }
}
