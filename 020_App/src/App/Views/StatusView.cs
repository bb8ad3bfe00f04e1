using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;
using UserControl = System.Windows.Controls.UserControl;

namespace App.Views {
    public sealed class StatusView : UserControl, IComponentConnector {
        private bool _contentLoaded;

        public StatusView() {
            InitializeComponent();
        }

        /// <summary>
        ///     InitializeComponent
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()

        {
            if (_contentLoaded) {
                return;
            }

            _contentLoaded = true;

            var resourceLocater = new Uri("/PlaybackPage.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocater);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target) {
            _contentLoaded = true;
        }
    }
}
