/*
 * Drives FrmMain through its controls on one STA thread fed by a queue, reading its private fields
 * by reflection and checking them against the form's state and a log file whose path is passed in
 * EVL_LOG. Run queues each test body onto that thread and builds and shows a fresh form with fixed
 * inputs. Afterwards it closes the form and waits for the start button to come back before
 * releasing the xUnit thread. Until pumps messages while it polls, so results the form posts back
 * to its own thread can land during a wait. A failure caught on the UI thread is rethrown on the
 * caller.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvaluatorRJ45Demo.Properties;
using Xunit;

namespace EvaluatorRJ45Demo.Tests
{
    /// <summary>
    /// Each job through FrmMain as Program creates it, against the stand-in SDK and evaluator of
    /// stubs/. The tests share its one handle and evaluator, so they run one at a time, in one class.
    /// </summary>
    public class FrmMainTests
    {
        /// <summary>
        /// Path.GetTempFileName creates the empty file at once; Run deletes it after the test.
        /// </summary>
        readonly string log = Path.GetTempFileName();
        /// <summary>
        /// Set by Run on the UI thread; Get reads it when no other owner is passed.
        /// </summary>
        FrmMain form;

        // Mono's Windows Forms context hands every post to the thread that made the first one, so
        // all tests run on this one STA thread, as Program runs the form on its main thread.
        static readonly BlockingCollection<Action> uiThread = new BlockingCollection<Action>();

        /// <summary>
        /// Runs once, before the first test can queue work, so every test shares one consumer
        /// thread.
        /// </summary>
        static FrmMainTests()
        {
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // GetConsumingEnumerable blocks until an action arrives and runs the actions one
                // by one in queue order, so tests never overlap on the form.
                foreach (Action test in uiThread.GetConsumingEnumerable()) test();
            });
            // Background, so the endless consumer loop does not keep the process alive after the
            // tests.
            thread.IsBackground = true;
            // The apartment must be set before Start; Windows Forms controls need STA.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        void Run(Action test)
        {
            // Set on the calling thread before queuing; environment variables are process-wide, so
            // the form built on the UI thread sees it.
            Environment.SetEnvironmentVariable("EVL_LOG", log);
            Exception failure = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            uiThread.Add(() =>
            {
                form = new FrmMain();
                form.Show();
                // Fixed starting values, so no test depends on what an earlier run left in the
                // saved settings.
                Get<NumericUpDown>("nudAddress").Value = 1;
                Get<NumericUpDown>("nudInterval").Value = 10;
                Get<NumericUpDown>("nudRespondDelay").Value = 0;
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    // Caught rather than let through, since an escaping exception would end the
                    // consumer loop and leave later tests waiting.
                    failure = e;
                }
                // The form is closed even after a failure. Waiting for btnStartScan means a
                // running scan has ended before the next test builds a form.
                form.Close();
                Until(() => Get<Button>("btnStartScan").Enabled);
                done.Set();
            });
            // Bounds the wait at 60000 ms, so a stuck form fails the test instead of hanging it.
            Assert.True(done.Wait(60000), "the form hung");
            File.Delete(log);
            // ExceptionDispatchInfo keeps the stack of the assertion that failed on the UI thread.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        T Get<T>(string field, FrmMain owner = null)
        {
            // GetField returns null for an unknown name, which makes GetValue throw. The owner
            // defaults to the current test's form.
            return (T)typeof(FrmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner ?? form);
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        string[] Log
        {
            // Rereads the whole file on each access, so conditions polled by Until see newly
            // written lines.
            get { return File.ReadAllLines(log); }
        }

        void Until(Func<bool> done)
        {
            // Polls every 5 ms; the 10-second deadline is fixed on entry.
            for (DateTime end = DateTime.Now.AddSeconds(10); !done(); Thread.Sleep(5))
            {
                Assert.True(DateTime.Now < end, "timed out");
                // Handles queued messages and posted callbacks, so the form's asynchronous results
                // reach its controls while this thread waits.
                Application.DoEvents();
            }
        }

        void StartScan()
        {
            Get<ComboBox>("cboSerialPort").SelectedIndex = 0;
            Click("btnStartScan");
            // tbState starts empty, so any text means the first scan result has arrived.
            Until(() => Get<TextBox>("tbState").Text != "");
        }

        void AssertScanning(bool scanning)
        {
            Assert.Equal(!scanning, Get<Button>("btnStartScan").Enabled);
            Assert.Equal(scanning, Get<Button>("btnStopScan").Enabled);
            Assert.Equal(!scanning, Get<ComboBox>("cboSerialPort").Enabled);
            Assert.Equal(scanning, Get<Panel>("pnlActions").Enabled);
        }

        // Closes the next message box, on whichever thread it shows, and hands back its text.
        Task<string> NextMessageBox()
        {
            // A pool thread does the polling because a modal box blocks the code that showed it.
            // Call this before the action that shows the box.
            return Task.Run(() =>
            {
                Form box;
                while ((box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible)) == null) Thread.Sleep(10);
                // Closed through BeginInvoke on the box's own thread, not this pool thread.
                box.BeginInvoke(new Action(box.Close));
                return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            });
        }

        [Fact]
        public void Start_ListsThePortsOfTheRegistry_AndPreselectsTheLanguage()
        {
            Run(() =>
            {
                Assert.Equal(new object[] { "COM3" }, Get<ComboBox>("cboSerialPort").Items.Cast<object>());
                Assert.Equal(0, Get<ComboBox>("cboVoiceLang").SelectedIndex);
            });
        }

        [Fact]
        public void StartScan_AsksForAPort_ShowsAFailedInit_ThenScansTheAddress()
        {
            Run(() =>
            {
                ComboBox port = Get<ComboBox>("cboSerialPort");
                // Clearing the selection triggers the empty-port check.
                port.SelectedIndex = -1;
                Click("btnStartScan");
                Assert.Equal("Please select", Get<ErrorProvider>("errorProvider").GetError(port));
                AssertScanning(false);

                int hwnd;
                // Opening COM3 here first makes the form's own init fail with
                // RET_SERIAL_PORT_INITED. The handle is released right after the click so the next
                // start succeeds.
                Assert.Equal(FrmMain.EVL_RET_CODE.RET_SUCCESS, FrmMain.EvlInit("COM3", 38400, out hwnd));
                port.SelectedIndex = 0;
                Task<string> box = NextMessageBox();
                Click("btnStartScan");
                FrmMain.EvlUnInit(hwnd);
                Assert.True(box.Wait(10000));
                Assert.Equal("RJ45 evaluator sdk initialize failed, ErrorCode: RET_SERIAL_PORT_INITED", box.Result);
                AssertScanning(false);

                Thread writer = null;
                // Records the thread that raised TextChanged, to prove the scan result is written
                // on the UI thread.
                Get<TextBox>("tbState").TextChanged += (sender, e) => writer = Thread.CurrentThread;
                StartScan();
                Assert.Same(Thread.CurrentThread, writer);
                Assert.Equal("0", Get<TextBox>("tbState").Text);
                Assert.Equal("opened COM3 at 38400 baud", Log[2]);
                AssertScanning(true);
            });
        }

        [Fact]
        public void StopScan_ReleasesTheHandle_AndSwitchesTheControlsBack()
        {
            Run(() =>
            {
                StartScan();
                Click("btnStopScan");
                Until(() => Get<Button>("btnStartScan").Enabled);
                Assert.Equal("closed", Log.Last());
                AssertScanning(false);
            });
        }

        [Fact]
        public void Play_AsksForAType_ThenSendsItInOneScanOnly()
        {
            Run(() =>
            {
                StartScan();
                // Index 2 here and type index 1 below show up as voice 2 in language 2.
                Get<ComboBox>("cboVoiceLang").SelectedIndex = 2;
                Click("btnPlay");
                Assert.Equal("Please select", Get<ErrorProvider>("errorProvider").GetError(Get<ComboBox>("cboVoiceType")));

                Get<ComboBox>("cboVoiceType").SelectedIndex = 1;
                Click("btnPlay");
                Until(() => Log.Contains("voice 2 played in language 2"));
                Click("btnStartPress");
                Until(() => Log.Contains("keys allowed"));
                // The press scan must not resend the voice, so exactly one voice line is logged.
                Assert.Single(Log, line => line.StartsWith("voice"));
            });
        }

        [Fact]
        public void StartPress_ShowsTheKeyAndAnswersIt_AndAnInvalidKeyIsNotShown()
        {
            // Set before Run, so the evaluator answers the first press with key 4 and the second
            // with -1.
            Environment.SetEnvironmentVariable("EVL_KEYS", "4,-1");
            Run(() =>
            {
                StartScan();
                Get<NumericUpDown>("nudHandleResult").Value = 0;
                Click("btnStartPress");
                Until(() => Log.Contains("respond, result 0"));
                Assert.Equal("4", Get<TextBox>("tbPressedKey").Text);

                Click("btnStartPress");
                Until(() => Log.Count(line => line.StartsWith("respond")) == 2);
                Assert.Contains("key -1 pressed", Log);
                // Key -1 is logged and answered but leaves the box empty.
                Assert.Equal("", Get<TextBox>("tbPressedKey").Text);
            });
        }

        [Fact]
        public void SetNewAddress_MovesTheEvaluator_SoItsOldAddressReadsInvalid()
        {
            Run(() =>
            {
                StartScan();
                Get<NumericUpDown>("nudNewAddress").Value = 7;
                Click("btnSetNewAddress");
                // After the move, the old address 1 reads state 4.
                Until(() => Get<TextBox>("tbState").Text == "4");
                Assert.Contains("address moved from 1 to 7", Log);

                Get<NumericUpDown>("nudAddress").Value = 7;
                Until(() => Get<TextBox>("tbState").Text == "0");
                // Changing only nudAddress does not move the evaluator again.
                Assert.Single(Log, line => line.StartsWith("address moved"));

                // Moves it back to address 1, where every later test expects it.
                Get<NumericUpDown>("nudNewAddress").Value = 1;
                Click("btnSetNewAddress");
                Until(() => Log.Contains("address moved from 7 to 1"));
            });
        }

        [Fact]
        public void Closing_EndsTheScan_AndKeepsTheSettingsForTheNextRun()
        {
            Run(() =>
            {
                // With both the saved port and the selection cleared, COM3 in the next form can
                // only come from StartScan's choice being saved on close.
                Settings.Default.SerialPort = "";
                Get<ComboBox>("cboSerialPort").SelectedIndex = -1;
                StartScan();
                Get<NumericUpDown>("nudInterval").Value = 20;
                form.Close();
                Until(() => Get<Button>("btnStartScan").Enabled);
                Assert.Equal("closed", Log.Last());

                // Reload rereads the saved file, so the next form shows what closing stored, not
                // values still held in memory.
                Settings.Default.Reload();
                // The second form is disposed here, because Run closes only `form`.
                using (FrmMain next = new FrmMain())
                {
                    next.Show();
                    Assert.Equal(20m, Get<NumericUpDown>("nudInterval", next).Value);
                    Assert.Equal("COM3", Get<ComboBox>("cboSerialPort", next).Text);
                }
            });
        }

        [Fact]
        public void ARefusedScan_ShowsItsErrorCode_AndEndsTheScan()
        {
            Run(() =>
            {
                StartScan();
                Task<string> box = NextMessageBox();
                // A star value of 0 makes the scan fail with RET_PARAM_WRONG, which ends the scan.
                Get<NumericUpDown>("nudStar").Value = 0;
                Until(() => box.IsCompleted);
                Assert.Equal("Scan evaluator failed, ErrorCode: RET_PARAM_WRONG", box.Result);
                Until(() => Get<Button>("btnStartScan").Enabled);
                Assert.Equal("closed", Log.Last());
                AssertScanning(false);
            });
        }
    }
}
