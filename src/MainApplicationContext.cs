/*
 * Shows a borderless, topmost form filled by one text box, which takes its position, size, colours
 * and autocomplete entries from Settings. The form becomes MainForm, so closing it ends the
 * application context. Pressing Enter in the box calls Run. Run swaps each parameter's variable
 * for the value it asks for, saves the raw line into the history and autocomplete, and then starts
 * the command.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using CodeByHeart.Parameters;
using CodeByHeart.Properties;
using ExtensionsFramework.Interfaces;

namespace CodeByHeart
{
    /// <summary>
    /// 显示输入框；在输入框中按回车即运行输入的命令行。关闭输入框即退出程序。
    /// </summary>
    class MainApplicationContext : ApplicationContext
    {
        /// <summary>
        /// Parameters are tried in list order, and each one whose Variable occurs in the line is
        /// asked for its value once.
        /// </summary>
        private readonly List<IParameter> parameters = new List<IParameter> { new WordParameter() };
        private readonly TextBox input = new TextBox();

        public MainApplicationContext()
        {
            Settings settings = Settings.Default;
            input.Dock = DockStyle.Fill;
            input.BackColor = settings.背景颜色;
            input.ForeColor = settings.字体颜色;
            input.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            input.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // ArgumentHistory is null until a first line has been saved.
            if (settings.ArgumentHistory != null)
            {
                foreach (string line in settings.ArgumentHistory)
                {
                    input.AutoCompleteCustomSource.Add(line);
                }
            }
            input.KeyDown += new KeyEventHandler(input_KeyDown);

            Form form = new Form();
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopMost = true;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = settings.位置;
            form.ClientSize = settings.尺寸;
            form.Controls.Add(input);
            MainForm = form;
        }

        void input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter key from being passed on to the text box.
                e.SuppressKeyPress = true;
                Run(input.Text);
            }
        }

        /// <summary>
        /// 把命令行中的参数替换为它们的值，记入历史，然后启动第一个词，其余部分作为它的参数。
        /// 任何参数被取消时什么也不启动。
        /// </summary>
        internal void Run(string line)
        {
            // An empty line starts nothing and adds no history entry.
            if (line.Length == 0)
            {
                return;
            }
            // Only command gets substituted. The untouched line is passed to GetValue and stored
            // in the history, so the history keeps the placeholder rather than the value entered.
            string command = line;
            foreach (IParameter parameter in parameters)
            {
                string value;
                if (command.Contains(parameter.Variable))
                {
                    if (!parameter.GetValue(line, out value))
                    {
                        return;
                    }
                    // Replace fills every occurrence of the variable with the same value.
                    command = command.Replace(parameter.Variable, value);
                }
            }

            Settings settings = Settings.Default;
            if (settings.ArgumentHistory == null)
            {
                settings.ArgumentHistory = new StringCollection();
            }
            // The line is added again each time it runs, so the history can hold duplicates.
            settings.ArgumentHistory.Add(line);
            // Mono 把仍取默认值的设置保存为空值，下次启动时颜色即成 Empty；赋回各值，使其按实际值保存。
            foreach (SettingsPropertyValue value in settings.PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            settings.Save();
            // Added at once, so the line is offered again without a restart.
            input.AutoCompleteCustomSource.Add(line);

            // The line is split only at the first space: "touch /tmp/a b" starts "touch" with the
            // arguments "/tmp/a b".
            string[] parts = command.Split(new char[] { ' ' }, 2);
            Process.Start(parts[0], parts.Length > 1 ? parts[1] : string.Empty);
            // The box is cleared only after Process.Start returns, so a line whose start throws
            // stays in the box.
            input.Clear();
        }
    }
}
