/*
 * A progress window that runs one Copy operation on a BackgroundWorker and reflects its events in
 * the controls. Copy raises its events on the worker thread. Each handler forwards an event
 * through ReportProgress as an object array, with a command code at index 0 and an optional
 * argument at index 1. ProgressChanged then applies the command on the thread that started the
 * worker. The codes are: 1 clear the list, 2 error, 3 add a file line, 4 task name, 5 hide, 6
 * rollback result, 7 resize, 8 close. m_mode picks which Copy operation DoWork starts, and the
 * buttons set it and start a new worker for a retry (2) or a rollback (3). Each file line is
 * coloured by storing (start, length) pairs per status and recolouring the whole list after every
 * addition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AdminToolsEnum;
using Allabex.ApplicationUpdate.Reloader.Logging;

namespace Allabex.ApplicationUpdate.Reloader
{
    public partial class frmProgress : Form
    {
        #region Fields

        private BackgroundWorker m_backgroundWorker;
        private Copy m_copy;
        /// <summary>
        /// Each of these lists holds flat pairs: an even index is a start offset into
        /// txtListFiles.Text, and the following odd index is the number of characters to colour.
        /// </summary>
        private List<int> m_fileBusy = new List<int>();
        private List<int> m_fileRecovery = new List<int>();
        private List<int> m_fileAdd = new List<int>();
        private List<int> m_fileDelete = new List<int>();
        private List<int> m_fileUpdate = new List<int>();
        /// <summary>
        /// While this is true, FormClosing cancels every close. Only the hide (5) and close (8)
        /// commands clear it.
        /// </summary>
        private bool flagClose;
        /// <summary>
        /// The designer size is captured before SmallForm shrinks the window, so that NormForm and
        /// the error path can restore the full height.
        /// </summary>
        private int m_formW;
        private int m_formH;
        private string m_name;
        /// <summary>
        /// DoWork reads this when the worker starts, so it must be set before
        /// InitializeBackgroundWorker to choose the operation.
        /// </summary>
        private int m_mode; //1 - копирование 2 - Создание архива 3 - восстановление архива
        /// <summary>
        /// The original list position is kept so that SmallForm and NormForm place the list
        /// relative to it rather than to its current, possibly shifted, location.
        /// </summary>
        private System.Drawing.Point m_txtList;

        #endregion

        #region Constructor

        /// <summary>
        /// The order matters. Controls must exist before InitializeControl reads their sizes, and
        /// m_mode must already be 1 when the worker starts, so the first run is always a copy.
        /// </summary>
        public frmProgress(Copy copy)
        {
            InitializeComponent();
            m_copy = copy;
            InitializeControl();
            InitializeBackgroundWorker();
        }

        #endregion

        #region Methods

        #region ControlMethods

        private void InitializeControl()
        {
            Text = String.Format(" {0}", ReloaderConstants.AppAlias);
            m_formW = this.Size.Width;
            m_formH = this.Size.Height;
            m_txtList = this.txtListFiles.Location;
            // The window opens in its compact form, showing the task line and only the top of the
            // list.
            SmallForm();
            flagClose = true;
            m_mode = 1;
        }

        private void SmallForm()
        {
            // Example: with the designer list at (12, 74), the window becomes 74 + 29 = 103 pixels
            // tall and the list moves down to (12, 84).
            this.Size = new Size(m_formW, m_txtList.Y + 29);
            this.txtListFiles.Location = new System.Drawing.Point(m_txtList.X, m_txtList.Y + 10);
        }

        private void NormForm()
        {
            this.Size = new Size(m_formW, m_formH);
            // The net result is width m_formW and a height 35 pixels less than the designer
            // height, with the list back at its original spot.
            this.Size = new Size(this.Size.Width, m_formH - 35);
            this.txtListFiles.Location = m_txtList;
        }

        /// <summary>
        /// Each call creates a new worker, wires its three handlers and starts it at once. The
        /// field then points to this newest worker, which all of the ReportProgress calls below
        /// use.
        /// </summary>
        private void InitializeBackgroundWorker()
        {
            try
            {
                m_backgroundWorker = new BackgroundWorker();
                m_backgroundWorker.WorkerSupportsCancellation = true;
                m_backgroundWorker.WorkerReportsProgress = true;
                m_backgroundWorker.DoWork += new DoWorkEventHandler(m_backgroundWorker_DoWork);
                m_backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_backgroundWorker_RunWorkerCompleted);
                m_backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(m_backgroundWorker_ProgressChanged);
                m_backgroundWorker.RunWorkerAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The Copy handlers from here on run on the worker thread, so they touch no controls. They
        /// only post a command code, plus an argument where one is needed. The percentage is always
        /// 0, because only the code is read.
        /// </summary>
        private void m_copy_EventCloseForm()
        {
            m_backgroundWorker.ReportProgress(0, new object[] { 8 });
        }

        private void m_copy_NormForm(bool sizeform)
        {
            m_backgroundWorker.ReportProgress(0, new object[] { 7, sizeform });
        }

        private void m_copy_EventBackOff(string Name)
        {
            m_backgroundWorker.ReportProgress(0, new object[] { 6, Name });
        }

        private void m_copy_EventClearList()
        {
            m_backgroundWorker.ReportProgress(0, new object[] { 1 });
        }

        private void m_copy_EventErrorCopy()
        {
            m_backgroundWorker.ReportProgress(0, new object[] { 2 });
        }

        /// <summary>
        /// A name equal to the last one seen is not posted again, so a file reported several times
        /// in a row is listed once. m_name is never reset, so this also applies across runs.
        /// </summary>
        private void m_copy_EventCopyFile(string Name)
        {
            if (m_name != Name)
            {
                m_backgroundWorker.ReportProgress(0, new object[] { 3, Name });
            }
            m_name = Name;
        }

        private void m_copy_HideForm()
        {
            m_backgroundWorker.ReportProgress(0, new object[] { 5 });
        }

        /// <summary>
        /// Posts the same code as a copy error, so an abort shows the busy-files message.
        /// </summary>
        private void m_copy_AbortForm()
        {
            m_backgroundWorker.ReportProgress(0, new object[] { 2 });
        }

        /// <summary>
        /// Only the name is forwarded, as a task-name command. The mode argument is not passed on.
        /// </summary>
        private void copy_HandleForm(int mode, string name)
        {
            m_backgroundWorker.ReportProgress(0, new object[] { 4, name });
        }
        #endregion

        #region BackgroundWorkerMethods


        /// <summary>
        /// The handlers are subscribed here, on the worker thread, before the Copy operation
        /// starts, so no event it raises is missed. Only the first run (mode 1) subscribes them;
        /// a retry or rollback reuses them, so each event is posted once.
        /// </summary>
        private void m_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (m_mode == 1)
            {
                m_copy.HandleForm += new Copy.delHandleForm(copy_HandleForm);
                m_copy.AbortForm += new Copy.delAbortForm(m_copy_AbortForm);
                m_copy.HideForm += new Copy.delHideForm(m_copy_HideForm);
                m_copy.EventCopyFile += new Copy.delCopyFile(m_copy_EventCopyFile);
                m_copy.EventErrorCopy += new Copy.delErrorCopy(m_copy_EventErrorCopy);
                m_copy.EventClearList += new Copy.delClearList(m_copy_EventClearList);
                m_copy.EventBackOff += new Copy.delBackOff(m_copy_EventBackOff);
                m_copy.NormForm += new Copy.delNormForm(m_copy_NormForm);
                m_copy.EventCloseForm += new Copy.delCloseForm(m_copy_EventCloseForm);
            }
            // m_mode 1 copies, 2 creates the archive, 3 restores it. Any other value runs nothing.
            switch (m_mode)
            {
                case 1:
                    m_copy.Start();
                    break;
                case 2:
                    m_copy.StartArchive();
                    break;
                case 3:
                    m_copy.RestoryArchive();
                    break;
            }
            // Once the chosen operation returns, the worker cancels and disposes itself.
            m_backgroundWorker.CancelAsync();
            m_backgroundWorker.Dispose();
        }

        private void m_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void m_backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call above passes an object array whose first element is the
            // int command code.
            int mode = (int)((object[])e.UserState)[0];

            switch (mode)
            {
                //Обновление спписка файлов
                case 1:
                    // The text and the colour ranges are cleared together, because the stored
                    // offsets are only valid for the current text.
                    txtListFiles.Text = "";
                    ClearText();
                    break;
                //Ошибка копирования
                case 2:
                    // On error the window grows back to full height and the marquee stops, leaving
                    // an empty block-style bar.
                    this.Size = new Size(Size.Width, m_formH);
                    progressBar.Style = ProgressBarStyle.Blocks;
                    progressBar.Value = 0;
                    string errCopy = "Один или несколько файлов заняты, попробуйте освободить файлы и повторить операцию.";
                    // m_mode 2, set by the Repeat button, gets the file-update prefix. Modes 1 and
                    // 3 get the archive prefix.
                    if (m_mode == 2)
                    {
                        txtProcessName.Text = String.Format("Обновление файлов...{0}", errCopy);
                    }
                    else
                    {
                        txtProcessName.Text = String.Format("Создание архива...{0}", errCopy);
                    }
                    m_backgroundWorker.CancelAsync();
                    m_backgroundWorker.Dispose();

                    break;
                //Обновление списка файлов
                case 3:

                    string nameF = ((object[])e.UserState)[1].ToString();
                    // Every line after the first is prefixed with a newline, and the first line is
                    // added without one. The piece actually appended is what FillArrays measures.
                    string nameFiles = "\n" + nameF;
                    if (txtListFiles.Text == "")
                    {
                        nameFiles = nameF;
                    }
                    txtListFiles.Text += nameFiles;
                    // Example: the list holds 10 characters and the piece is "\n" plus a line
                    // whose tag is 5 characters, 20 in total. The text becomes 30 long, and the
                    // pair (10, 6) is stored, covering the newline and the tag.
                    FillArrays(nameFiles);

                    // Assigning Text replaces the content as plain text, so everything is first
                    // set to black and then FillingText reapplies every recorded range.
                    txtListFiles.Select(0, txtListFiles.Text.Length);
                    txtListFiles.SelectionColor = Color.Black;

                    FillingText();

                    // Moving the caret to the end and scrolling keeps the newest line in view.
                    txtListFiles.SelectionStart = txtListFiles.Text.Length;
                    txtListFiles.ScrollToCaret();
                    break;
                //Имя задачи
                case 4:
                    string nameProcess = ((object[])e.UserState)[1].ToString();
                    txtProcessName.Text = nameProcess;
                    break;
                //Скрыть форму
                case 5:
                    // The window is made invisible through opacity rather than closed. Clearing
                    // flagClose lets a later Close go through.
                    flagClose = false;
                    Opacity = 0;
                    break;
                //Откат файлов
                case 6:
                    string nameProc = ((object[])e.UserState)[1].ToString();
                    txtProcessName.Text = nameProc;
                    // Only an exact match with ReloaderConstants.BackOffGood counts as success.
                    // The button then becomes "Выход", the exact text that btnBackOff_Click checks
                    // before closing.
                    if (nameProc == ReloaderConstants.BackOffGood)
                    {
                        this.Size = new Size(Size.Width, m_formH);
                        btnBackOff.Text = "Выход";
                    }
                    else
                    {
                        // On failure the button is re-enabled as "Откатить" so the user can try
                        // the rollback again.
                        txtProcessName.Text = "Откат... Один или несколько файлов заняты, попробуйте освободить файлы и повторить операцию.";
                        btnBackOff.Enabled = true;
                        btnBackOff.Text = "Откатить";
                    }

                    break;
                //Показать форму
                case 7:
                    bool sizeform = (bool)((object[])e.UserState)[1];

                    // The argument chooses between the full layout (true) and the compact one
                    // (false).
                    if (sizeform)
                    {
                        NormForm();
                    }
                    else
                    {
                        SmallForm();
                    }
                    break;
                //Закрыть форму
                case 8:
                    // flagClose must be cleared before Close, or FormClosing would cancel it.
                    flagClose = false;
                    Close();
                    break;
            }
        }

        #endregion

        private void frmProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This cancels every close, including the window's own close box, until a hide or
            // close command clears the flag.
            e.Cancel = flagClose;
        }

        private void btnBackOff_Click(object sender, EventArgs e)
        {
            // The button's behaviour depends on its caption. "Выход" is set only after a
            // successful rollback. flagClose is cleared so that FormClosing lets the close through.
            if (btnBackOff.Text == "Выход")
            {
                flagClose = false;
                Close();
                return;
            }
            // A rollback starts only when Copydir equals StartApp.Client. It sets mode 3, clears
            // the list and its colour ranges, and starts a new worker.
            if (m_copy.Copydir == StartApp.Client)
            {
                txtProcessName.Text = "Откат...";
                progressBar.Style = ProgressBarStyle.Marquee;
                m_mode = 3;
                txtListFiles.Text = "";
                ClearText();
                InitializeBackgroundWorker();
            }

        }

        private void btnRepeat_Click(object sender, EventArgs e)
        {
            // A retry follows the same Client check and sets mode 2, so DoWork calls StartArchive.
            // The list text is kept but its colour ranges are cleared, so earlier lines turn black
            // at the next recolour.
            if (m_copy.Copydir == StartApp.Client)
            {
                progressBar.Style = ProgressBarStyle.Marquee;
                btnBackOff.Text = "Откатить";
                btnBackOff.Enabled = true;
                m_mode = 2;
                ClearText();
                InitializeBackgroundWorker();
            }
        }

        #region Functions
        /// <summary>
        /// Empties all five range lists. It must accompany any clearing of the list text, because
        /// the offsets are absolute positions in it.
        /// </summary>
        private void ClearText()
        {
            m_fileBusy.Clear();
            m_fileRecovery.Clear();
            m_fileAdd.Clear();
            m_fileDelete.Clear();
            m_fileUpdate.Clear();
        }

        private void FillArrays(string tt)
        {
            // The status tag runs up to and including the first "]". With no "]", IndexOf gives
            // -1, the tag is empty, no case matches and the line stays black.
            string type = tt.Substring(0, tt.IndexOf("]") + 1);
            // The leading newline is removed from the tag so that it can equal a Copy constant.
            // The stored start offset still points at that newline.
            type = type.Replace("\n", "");
            switch (type)
            {
                case Copy.FILE_ADD:
                    m_fileAdd.Add(txtListFiles.Text.Length - tt.Length);
                    // The length is one more than the tag: the newline plus the tag for later
                    // lines, or the tag plus the next character for the first line.
                    m_fileAdd.Add(Copy.FILE_ADD.Length + 1);
                    break;
                case Copy.FILE_DELETE:
                    m_fileDelete.Add(txtListFiles.Text.Length - tt.Length);
                    m_fileDelete.Add(Copy.FILE_DELETE.Length + 1);
                    break;
                case Copy.FILE_BUSY:
                    m_fileBusy.Add(txtListFiles.Text.Length - tt.Length);
                    m_fileBusy.Add(Copy.FILE_BUSY.Length + 1);
                    break;
                case Copy.FILE_UPDATE:
                    m_fileUpdate.Add(txtListFiles.Text.Length - tt.Length);
                    m_fileUpdate.Add(Copy.FILE_UPDATE.Length + 1);
                    break;
                case Copy.FILE_RECOVERY:
                    m_fileRecovery.Add(txtListFiles.Text.Length - tt.Length);
                    m_fileRecovery.Add(Copy.FILE_RECOVERY.Length + 1);
                    break;
            }
        }

        /// <summary>
        /// Reapplies colour to every stored range: busy red, recovery yellow, and added, deleted or
        /// updated green. The loop counter advances twice per pass, once inside the body and once
        /// in the header, so it steps over each (start, length) pair. Lists processed later win
        /// where ranges overlap.
        /// </summary>
        private void FillingText()
        {
            for (int i = 0; i < m_fileBusy.Count; i++)
            {
                if (m_fileBusy.Count != 0)
                {
                    txtListFiles.SelectionStart = m_fileBusy[0 + i];
                    txtListFiles.SelectionLength = m_fileBusy[1 + i];
                    txtListFiles.SelectionColor = Color.Red;
                    i++;
                }
            }
            for (int i = 0; i < m_fileRecovery.Count; i++)
            {
                if (m_fileRecovery.Count != 0)
                {
                    txtListFiles.SelectionStart = m_fileRecovery[0 + i];
                    txtListFiles.SelectionLength = m_fileRecovery[1 + i];
                    txtListFiles.SelectionColor = Color.Yellow;
                    i++;
                }
            }
            for (int i = 0; i < m_fileAdd.Count; i++)
            {
                if (m_fileAdd.Count != 0)
                {
                    txtListFiles.SelectionStart = m_fileAdd[0 + i];
                    txtListFiles.SelectionLength = m_fileAdd[1 + i];
                    txtListFiles.SelectionColor = Color.Green;
                    i++;
                }
            }
            for (int i = 0; i < m_fileDelete.Count; i++)
            {
                if (m_fileDelete.Count != 0)
                {
                    txtListFiles.SelectionStart = m_fileDelete[0 + i];
                    txtListFiles.SelectionLength = m_fileDelete[1 + i];
                    txtListFiles.SelectionColor = Color.Green;
                    i++;
                }
            }
            for (int i = 0; i < m_fileUpdate.Count; i++)
            {
                if (m_fileUpdate.Count != 0)
                {
                    txtListFiles.SelectionStart = m_fileUpdate[0 + i];
                    txtListFiles.SelectionLength = m_fileUpdate[1 + i];
                    txtListFiles.SelectionColor = Color.Green;
                    i++;
                }
            }
        }

        #endregion

        #endregion
    }
}
