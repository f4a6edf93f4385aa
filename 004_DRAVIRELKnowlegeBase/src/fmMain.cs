/*
 * Shows a window with a rich text box and one button; clicking the button replaces the box's text
 * with a fixed header and a count of zero. InitializeComponent creates and places both controls
 * and attaches the click handler, so the constructor must call it before any control field is
 * used.
 */
namespace DRAVIREL.KnowlegeBase
{
    using System.Windows.Forms;

    /// <summary>
    /// Главный класс приложения
    /// </summary>
    public class fmMain : Form
    {
        private System.ComponentModel.IContainer components;
        private RichTextBox rtbInfo;
        private Button btRefresh;

        /// <summary>
        /// конструктор класса
        /// </summary>
        public fmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// обработка нажатия кнопки 
        /// </summary>
        /// <param name="sender">источник события</param>
        /// <param name="e">параметры события</param>
        private void btRefresh_Click(object sender, System.EventArgs e)
        {
            rtbInfo.Clear();
            // The pieces are joined with no line breaks, so they appear as one run of text, and
            // the count is the literal 0 converted to "0".
            rtbInfo.Text = "Информация о Базах Знаний для DRAVIREL" +
                           "========================================" +
                           "Колличество: " + System.Convert.ToString(0) +
                           "========================================";
        }

        /// <summary>
        /// освобождение ресурсов
        /// </summary>
        /// <param name="disposing">освобождать ли управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing shown assigns components, so it stays null and only the base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// инициализация элементов формы
        /// </summary>
        private void InitializeComponent()
        {
            rtbInfo = new RichTextBox();
            btRefresh = new Button();
            SuspendLayout();

            rtbInfo.Location = new System.Drawing.Point(5, 8);
            rtbInfo.Name = "rtbInfo";
            rtbInfo.Size = new System.Drawing.Size(280, 224);
            rtbInfo.TabIndex = 0;
            rtbInfo.Text = "";

            btRefresh.Location = new System.Drawing.Point(9, 244);
            btRefresh.Name = "btRefresh";
            btRefresh.Size = new System.Drawing.Size(75, 23);
            btRefresh.TabIndex = 1;
            btRefresh.Text = "Refresh";
            btRefresh.UseVisualStyleBackColor = true;
            btRefresh.Click += new System.EventHandler(btRefresh_Click);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(292, 273);
            Controls.Add(btRefresh);
            Controls.Add(rtbInfo);
            Name = "fmMain";
            Text = "DRAVIREL.KnowlegeBase";
            ResumeLayout(false);
        }
    }
}
