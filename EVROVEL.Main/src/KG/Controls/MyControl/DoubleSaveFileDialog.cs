using System;
using System.Windows.Forms;

namespace KG.Controls.MyControl
{
    /// <summary>A save dialog for Office files: the type picked (OfficeExcel) gives the extension.</summary>
    public class DoubleSaveFileDialog : IDisposable
    {
        public enum OfficeType
        {
            XLS,
            XLSX,
        }

        private readonly SaveFileDialog dialog = new SaveFileDialog();
        private OfficeType officeExcel;

        public OfficeType OfficeExcel
        {
            get { return officeExcel; }
            set { officeExcel = value; dialog.DefaultExt = value.ToString().ToLowerInvariant(); }
        }

        public bool CheckPathExists { get { return dialog.CheckPathExists; } set { dialog.CheckPathExists = value; } }

        public string Filter { get { return dialog.Filter; } set { dialog.Filter = value; } }

        /// <summary>A save dialog picks one file; kept for the callers that say so.</summary>
        public bool Multiselect { get; set; }

        public string DefaultExt { get { return dialog.DefaultExt; } set { dialog.DefaultExt = value; } }

        public string FileName { get { return dialog.FileName; } set { dialog.FileName = value; } }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
