/*
 * Main window code-behind. It exposes the ShadowVisibility and Dialog dependency properties for
 * the XAML and asks NavigationManager before it lets the window close. Two flags let an
 * asynchronous answer cancel the first close, then reissue it once the answer is known.
 */
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Controls
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public static readonly DependencyProperty ShadowVisibilityProperty = DependencyProperty.Register("ShadowVisibility", typeof(Visibility), typeof(MainWindow), new PropertyMetadata(Visibility.Hidden));
        public Visibility ShadowVisibility { get { return (Visibility)GetValue(ShadowVisibilityProperty); } set { SetValue(ShadowVisibilityProperty, value); } }
        public static readonly DependencyProperty DialogProperty = DependencyProperty.Register("Dialog", typeof(FrameworkElement), typeof(MainWindow));
        public FrameworkElement Dialog { get { return (FrameworkElement)GetValue(DialogProperty); } set { SetValue(DialogProperty, value); } }

        private bool _confirmClose = true;
        private bool _closePending;

        public MainWindow()
        {
            InitializeComponent();
        }

        protected async override void OnClosing(CancelEventArgs e)
        {
            if (_confirmClose)
            {
                _confirmClose = false;

                try
                {
                    // If the task has already finished, the answer is applied at once. If not,
                    // this close is cancelled and, while the wait lasts, further close requests
                    // are cancelled by the else branch. A true answer calls Close again:
                    // _confirmClose is still false and _closePending is now false, so that nested
                    // call passes through without being cancelled. The finally block then re-arms
                    // the check for later close attempts.
                    var result = NavigationManager.Instance.CanClose();

                    if (result.IsCompleted)
                        e.Cancel = !result.Result;
                    else
                    {
                        e.Cancel = true;
                        _closePending = true;

                        var canClose = await result;
                        _closePending = false;

                        if (canClose)
                            Close();
                    }
                }
                finally
                {
                    _closePending = false;
                    _confirmClose = true;
                }
            }
            else if (_closePending)
                e.Cancel = true;
        }
    }
}
