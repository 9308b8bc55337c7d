/*
 * Drives an RJ45 evaluator through the native EvaluatorRJ45.dll. Start Scan opens the chosen
 * serial port with EvlInit, and a BackgroundWorker then loops: it scans the configured address,
 * reads the device state, shows it and, for states other than 0 and 2, sends EvlRespond. The Play,
 * Start Press and Set buttons never call the SDK themselves; they set one-shot request fields
 * under mutScan, which the next successful scan sends and then clears to 0. Stop cancels the
 * worker, and its RunWorkerCompleted calls EvlUnInit and restores the controls.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace EvaluatorRJ45Demo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// SDK handle filled by EvlInit in btnStartScan_Click; every later SDK call uses it until
        /// EvlUnInit in bgwScan_RunWorkerCompleted.
        /// </summary>
        int Hwnd = 0;
        /// <summary>
        /// One-shot requests, where 0 means none pending: button clicks set them, and the worker
        /// passes them to the next EvlScan and resets them after that call succeeds.
        /// </summary>
        ushort usNewAddress = 0;
        byte btVoiceType = 0;
        byte btEnableBtn = 0;
        /// <summary>
        /// Guards the three request fields so that a click cannot set a value between the scan that
        /// sends the old value and the reset, which would drop the new request.
        /// </summary>
        Mutex mutScan = new Mutex();

        public FrmMain()
        {
            InitializeComponent();

            // The worker reads this SelectedIndex on every pass and casts it to byte, so a
            // selection is needed before any scan; without one the index would be -1.
            cboVoiceLang.SelectedIndex = 0;

            LoadSerialPort(cboSerialPort);

            // Mono raises no TextChanged when an item is chosen, so the Serial Port binding is
            // written to the settings here as well.
            cboSerialPort.SelectedIndexChanged += (sender, e) => cboSerialPort.DataBindings["Text"].WriteValue();
        }

        /// <summary>
        /// Fills the list with the value data of the registry's SerialComm key, not the value
        /// names; if the key is missing the list stays empty, and Start Scan then reports "Please
        /// select".
        /// </summary>
        public static void LoadSerialPort(ComboBox comboBox)
        {
            comboBox.Items.Clear();

            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Hardware\DeviceMap\SerialComm");

            if (key != null)
            {
                foreach (string sName in key.GetValueNames())
                {
                    comboBox.Items.Add(key.GetValue(sName).ToString());
                }

                key.Close();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="COM">[in]COM</param>
        /// <param name="Baudrate">[in]波特率</param>
        /// <param name="Hwnd">[out]句柄</param>
        [DllImport("EvaluatorRJ45.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern EVL_RET_CODE EvlInit(string COM, uint Baudrate, out int Hwnd);

        /// <summary>
        /// 反初始化
        /// </summary>
        /// <param name="Hwnd">[in]句柄</param>
        [DllImport("EvaluatorRJ45.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern EVL_RET_CODE EvlUnInit(int Hwnd);

        /// <summary>
        /// 服务扫描设备状态
        /// </summary>
        /// <param name="Hwnd">[in]句柄</param>
        /// <param name="Address">[in]服务扫描地址</param>
        /// <param name="NewAddress">[in]新地址 0 不分配新地址 001-999</param>
        /// <param name="Star">[in]评价器星值 1-5</param>
        /// <param name="VoiceLang">[in]语音语言 0 中文女 1 中文男 2 英文女 3 英文男 4 自定义声控</param>
        /// <param name="VoiceType">[in]语音类型 0 空 1 欢迎 2 请评价 3 谢谢</param>
        /// <param name="EnableBtn">[in]允许按键 0 不允许 1 允许</param>
        /// <param name="Timeout">[in]超时 毫秒</param>
        /// <param name="Reserved">[in]保留</param>
        [DllImport("EvaluatorRJ45.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern EVL_RET_CODE EvlScan(int Hwnd, UInt16 Address, UInt16 NewAddress, byte Star, byte VoiceLang, byte VoiceType, byte EnableBtn, byte Timeout, uint Reserved);

        /// <summary>
        /// 获取状态
        /// </summary>
        /// <param name="Hwnd">[in]句柄</param>
        /// <param name="State">[out]状态 0 空闲状态 1 允许评价状态 2 不允许按键 3 按键待确认 4 无效地址</param>
        /// <param name="PressedKey">[out]按键值 1 一星 2 二星 3 三星 4 四星 5 五星 -1 无效按键,state不等于3时无效</param>
        /// <param name="Reserved">[in]保留</param>
        [DllImport("EvaluatorRJ45.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern EVL_RET_CODE EvlGetState(int Hwnd, out byte State, out int PressedKey, uint Reserved);

        /// <summary>
        /// 按键后响应
        /// </summary>
        /// <param name="Hwnd">[in]句柄</param>
        /// <param name="ExecResult">[in]执行结果</param>
        /// <param name="Reserved">[in]保留</param>
        [DllImport("EvaluatorRJ45.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern EVL_RET_CODE EvlRespond(int Hwnd, bool ExecResult, uint Reserved);

        /// <summary>
        /// Result codes of the SDK calls; each call result is compared with RET_SUCCESS.
        /// </summary>
        public enum EVL_RET_CODE
        {
            RET_SUCCESS = 0,
            RET_ERROR_UNKNOW = 1,
            RET_PARAM_WRONG = 2,
            RET_SERIAL_PORT_INITED = 3,
            RET_SERIAL_PORT_ERROR = 4,
            RET_HWND_ERROR = 5
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the worker lets RunWorkerCompleted release the SDK handle; the loop serves the
            // worker's reads and its completion until it has, before the message loop ends.
            if (btnStopScan.Enabled) btnStopScan.PerformClick();
            while (bgwScan.IsBusy) Application.DoEvents();
            
            // Saved only after the worker has ended; this persists the values bound to the serial
            // port, address, interval and respond delay controls.
            Properties.Settings.Default.Save();
        }

        private void btnStartScan_Click(object sender, EventArgs e)
        {
            // Clears earlier validation marks so that only the current problem is flagged.
            errorProvider.Clear();
            if (cboSerialPort.SelectedIndex == -1)
            {
                errorProvider.SetError(cboSerialPort, "Please select");
                return;
            }


            // 38400 is passed as the baud rate. On failure the method returns before the worker
            // starts, so the controls stay in their stopped state.
            EVL_RET_CODE ret_code = EvlInit(cboSerialPort.Text, 38400, out Hwnd);
            if (ret_code != EVL_RET_CODE.RET_SUCCESS)
            {
                MessageBox.Show(string.Format("RJ45 evaluator sdk initialize failed, ErrorCode: {0}", ret_code));
                return;
            }

            // The IsBusy check avoids the exception RunWorkerAsync throws while a run is still
            // active.
            if (!bgwScan.IsBusy)
            {
                bgwScan.RunWorkerAsync();
            }

            // These four settings are reversed in bgwScan_RunWorkerCompleted.
            btnStartScan.Enabled = false;
            btnStopScan.Enabled = true;
            cboSerialPort.Enabled = false;
            pnlActions.Enabled = true;
        }
        
        private void btnStopScan_Click(object sender, EventArgs e)
        {
            // Only sets CancellationPending; the worker tests it once per pass, after the scan, so
            // a stop can wait out the current Interval and RespondDelay sleeps.
            bgwScan.CancelAsync();
        }

        /// <summary>
        /// Any return from this loop, whether on cancel or on an SDK error, raises
        /// RunWorkerCompleted, which releases the handle.
        /// </summary>
        private void bgwScan_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                // The controls belong to the UI thread, so it reads them for this pass; they are read
                // before the mutex is taken, as a click waiting on the mutex could not serve the read.
                decimal Address = 0, Star = 0, Interval = 0, RespondDelay = 0, HandleResult = 0;
                int VoiceLang = 0;
                Invoke(new MethodInvoker(() =>
                {
                    Address = nudAddress.Value;
                    Star = nudStar.Value;
                    VoiceLang = cboVoiceLang.SelectedIndex;
                    Interval = nudInterval.Value;
                    RespondDelay = nudRespondDelay.Value;
                    HandleResult = nudHandleResult.Value;
                }));

                mutScan.WaitOne();

                // Scan
                EVL_RET_CODE ret_code = EvlScan(Hwnd, (ushort)Address, usNewAddress, (byte)Star, (byte)VoiceLang, btVoiceType, btEnableBtn, 50, 0);
                if (ret_code != EVL_RET_CODE.RET_SUCCESS)
                {
                    MessageBox.Show(string.Format("Scan evaluator failed, ErrorCode: {0}", ret_code));
                    mutScan.ReleaseMutex();
                    return;
                }

                // Cleared only after a successful scan, so each request is sent once.
                if (usNewAddress != 0) usNewAddress = 0;
                if (btVoiceType != 0) btVoiceType = 0;
                if (btEnableBtn != 0) btEnableBtn = 0;

                mutScan.ReleaseMutex();

                // The only cancellation check, placed after the mutex is released so that the
                // handlers can still take it.
                if (bgwScan.CancellationPending) return;

                // 获取状态
                byte State;
                int PressedKey;

                ret_code = EvlGetState(Hwnd, out State, out PressedKey, 0);
                if (ret_code != EVL_RET_CODE.RET_SUCCESS)
                {
                    MessageBox.Show(string.Format("Get evaluator state failed, ErrorCode: {0}", ret_code));
                    return;
                }

                Invoke(new MethodInvoker(() => tbState.Text = State.ToString()));

                // States 0 and 2 just wait one interval. Any other state gets a response: for
                // example, State 3 with PressedKey 4 shows 4, sleeps RespondDelay, sends
                // EvlRespond, then sleeps Interval.
                if (State == 0 || State == 2)
                {
                    Thread.Sleep((int)Interval);
                }
                else
                {
                    if (State == 3)
                    {
                        // Per the SDK notes, -1 marks an invalid key, so the previous value stays
                        // on screen.
                        if (PressedKey != -1)
                        {
                            Invoke(new MethodInvoker(() => tbPressedKey.Text = PressedKey.ToString()));
                        }
                    }

                    Thread.Sleep((int)RespondDelay);

                    switch (State)
                    {
                        case 3:
                            // nudHandleResult ranges from 0 to 1, so Convert.ToBoolean sends false
                            // for 0 and true for 1.
                            EvlRespond(Hwnd, Convert.ToBoolean(HandleResult), 0);
                            break;

                        default:
                            EvlRespond(Hwnd, Convert.ToBoolean(HandleResult), 0);
                            break;
                    }
                    
                    Thread.Sleep((int)Interval);
                }
            }   // end while
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, so it can touch the controls directly.
        /// </summary>
        private void bgwScan_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            EVL_RET_CODE ret_code = EvlUnInit(Hwnd);
            if (ret_code != EVL_RET_CODE.RET_SUCCESS)
            {
                MessageBox.Show(string.Format("RJ45 evaluator sdk uninitialize failed, ErrorCode: {0}", ret_code));
            }

            btnStartScan.Enabled = true;
            btnStopScan.Enabled = false;
            cboSerialPort.Enabled = true;
            pnlActions.Enabled = false;
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (cboVoiceLang.SelectedIndex == -1)
            {
                errorProvider.SetError(cboVoiceLang, "Please select");
                return;
            } 
            
            if (cboVoiceType.SelectedIndex == -1)
            {
                errorProvider.SetError(cboVoiceType, "Please select");
                return;
            }

            mutScan.WaitOne();

            // Adds 1 because SDK voice type 0 means none; for example, "Welcome" at index 0
            // becomes 1. The language is not stored here, since the worker reads cboVoiceLang on
            // each pass.
            btVoiceType = (byte)(cboVoiceType.SelectedIndex +1);

            mutScan.ReleaseMutex();
        }

        private void btnStartPress_Click(object sender, EventArgs e)
        {
            // Emptied so that a key shown later comes from the press this request enables.
            tbPressedKey.Text = "";

            mutScan.WaitOne();

            btEnableBtn = 1;

            mutScan.ReleaseMutex();
        }

        private void btnSetNewAddress_Click(object sender, EventArgs e)
        {
            mutScan.WaitOne();

            // The control's range of 1 to 998 keeps this value nonzero, so the request is always
            // seen as pending.
            usNewAddress = (ushort)nudNewAddress.Value;

            mutScan.ReleaseMutex();
        }        
    }
}
