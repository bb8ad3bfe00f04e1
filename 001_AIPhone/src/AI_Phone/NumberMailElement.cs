/*
 * Wraps one row of the UI (a number box, an email box and a remove button) and forwards their
 * events to MainWindow. It passes itself along, so the window knows which row raised the event.
 */
using System;
using System.Windows.Controls;

namespace AI_Phone
{
    public class NumberMailElement
    {
        public MainWindow mainWindow;
        public TextBox numberTextBox;
        public TextBox emailTextBox;
        public Button removeButton;

        /// <summary>
        /// Leaves mainWindow null, so the handlers work only after it is assigned.
        /// </summary>
        public NumberMailElement() { }

        public NumberMailElement(TextBox numberTextBox, TextBox emailTextBox, Button removeButton, MainWindow mainWindow)
        {
            this.numberTextBox = numberTextBox;
            this.emailTextBox = emailTextBox;
            this.removeButton = removeButton;
            this.mainWindow = mainWindow;
        }

        /// <summary>
        /// Sender and event args are ignored. Only this row object reaches MainWindow.
        /// </summary>
        public void NumberTextBoxChanged(object sender, EventArgs e)
        {
            mainWindow.NumberTextBoxChanged(this);
        }

        public void EmailTextBoxChanged(object sender, EventArgs e)
        {
            mainWindow.EmailTextBoxChanged(this);
        }

        public void OnDelete(object sender, EventArgs e)
        {
            mainWindow.DeleteNumberMailElementButton_Click(this);
        }
    }
}
