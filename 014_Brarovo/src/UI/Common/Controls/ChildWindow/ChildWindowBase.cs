/*
 * A DevExpress form base for child windows. It tracks its window state, raises events when data is
 * saved or the state changes, and records whether closing went ahead. InitializeComponent wires
 * FormClosing to a handler that lets subclasses cancel through OnFormClosingProcess, then stores
 * the outcome in Decision. OnClientSizeChanged remembers the last state other than Minimized, so
 * that Restore can return to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.ChildWindow
{
    public class ChildWindowBase : DevExpress.XtraEditors.XtraForm, IChildWindow
    {
        public enum CloseDecision
        {
            Continue,
            Close,
            Cancel
        }

        public Guid Id { get; set; }
        public virtual bool IsModify { get; protected set; }
        public CloseDecision Decision { get; protected set; }

        /// <summary>
        /// Holds the last state other than Minimized, and Restore returns to it. It starts as
        /// Normal, the enum's default value.
        /// </summary>
        private FormWindowState lastViewState;
        private FormWindowState prevState;

        private IContainer components = null;

        public event EventHandler<EventArgs<IChildWindow>> DataSaved;
        public event EventHandler<EventArgs<FormWindowState>> StateChanged;

        protected ChildWindowBase()
        {
            InitializeComponent();            
        }

        protected ChildWindowBase(Guid id) : this()
        {
            Id = id;
        }

        public void RaiseSavingEvent()
        {
            if (DataSaved != null)
            {
                DataSaved(this, new EventArgs<IChildWindow>(this));
            }
        }

        /// <summary>
        /// A state change is detected by comparing with prevState, so StateChanged fires once per
        /// real change and not on every resize. Example: going Maximized and then Minimized sets
        /// prevState to Minimized but keeps lastViewState at Maximized.
        /// </summary>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            if (prevState != WindowState)
            {
                prevState = WindowState;
                if (WindowState != FormWindowState.Minimized && WindowState != lastViewState)
                {
                    lastViewState = WindowState;
                }
                if (StateChanged != null)
                {
                    StateChanged(this, new EventArgs<FormWindowState>(WindowState));
                }
            }
            base.OnClientSizeChanged(e);
        }

        public virtual bool CloseWithCheck()
        {
            return true;
        }

        public void SetToFront()
        {
            // Restore has to come first, because bringing a minimized form forward would leave it
            // minimized.
            Restore();
            BringToFront();
            Activate();
        }

        public void Minimize()
        {
            WindowState = FormWindowState.Minimized;
        }

        public void Restore()
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = lastViewState;
            }
        }

        void IChildWindow.Close()
        {
            Close();
        }

        private void ChildWindowBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnFormClosingProcess(e);
            // e.Cancel is read after subclasses have run, so an override that sets Cancel yields
            // Cancel here. Continue is never assigned in this handler.
            Decision = e.Cancel ? CloseDecision.Cancel : CloseDecision.Close;
        }

        protected virtual void OnFormClosingProcess(FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ChildWindowBase));
            SuspendLayout();
            // 
            // ChildWindowBase
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ChildWindowBase";
            FormClosing += ChildWindowBase_FormClosing;
            ResumeLayout(false);
        }
    }
}
