/*
 * Owns the single main window and the two app-wide collections it displays: transient
 * notifications and a stack of modal dialogs. Run builds the window and starts a 10 ms dispatcher
 * timer that fades out and expires notifications. It then waits until the token is cancelled. The
 * Show* helpers turn a resource key into a Notification and add it to Notifications. ShowDialog
 * pushes a view onto Dialogs, awaits its view model's Task, then pops it, while UpdateDialog shows
 * whichever entry is on top. Run must set the window before any dialog is shown, because
 * UpdateDialog dereferences it.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Controls;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui
{
    public static class UiManager
    {
        private static MainWindow _window = null;
        private static System.Windows.Threading.DispatcherTimer _notificationTimer = null;

        public static Window MainWindow { get { return _window; } }

        /// <summary>
        /// Closing the window calls Program.Instance.Stop, so the program stops with the window.
        /// The four-second delay is awaited before the token is observed, so a cancellation in that
        /// span ends Run only after the delay has elapsed.
        /// </summary>
        public static async Task Run(CancellationToken ct)
        {
            _window = new MainWindow();
            _window.Title = "AccuRad Management Center " + DataManager.Version;
            _window.Resources = Styles.Instance;
            _window.FontSize = Styles.NormalTextSize;
            _window.Content = new MainView();
            _notificationTimer = new System.Windows.Threading.DispatcherTimer(TimeSpan.FromMilliseconds(10), System.Windows.Threading.DispatcherPriority.Normal,
                                    new EventHandler((s, e) => { UpdateNotifications(); }), System.Windows.Application.Current.Dispatcher);
            _notificationTimer.Start();
            _window.Closed += (s, e) => { Program.Instance.Stop(); };

            // Each settings change swaps in a fresh MainView, so any state held by the previous
            // view is dropped.
            DataManager.LocalSettingsChanged += (s, e) => { _window.Content = new MainView(); };

            _window.Show();
            await Task.Delay(TimeSpan.FromSeconds(4));
            try { await Task.Delay(-1, ct); } catch (TaskCanceledException) { }
        }

        public static void Close()
        {
            if (_window != null)
                _window.Close();
        }

        /// <summary>
        /// Runs on the dispatcher every 10 ms. Notifications without a Duration are never faded or
        /// removed here.
        /// </summary>
        private static void UpdateNotifications()
        {
            var time = DateTime.UtcNow;
            // Expired items are collected first and removed after the loop, because changing an
            // ObservableCollection while enumerating it throws.
            var removeList = new System.Collections.Generic.List<Notification>();

            foreach (var n in Notifications)
            {
                if (n.Duration.HasValue)
                {
                    var end = n.DisplayTime + n.Duration.Value;
                    if (end < time)
                        removeList.Add(n);
                    else
                    {
                        var delta = end - time;
                        // Fades over the last half second. With 0.2 s left, opacity is 0.4, and
                        // with more than 0.5 s left it stays at 1.
                        n.Opacity = Math.Min(1, delta.TotalSeconds * 2);
                    }
                }
            }

            removeList.ForEach(n => Notifications.Remove(n));
        }

        public static void ShowNotification(Notification notification)
        {
            notification.DisplayTime = DateTime.UtcNow;
            notification.Opacity = 1;
            Notifications.Add(notification);
        }

        /// <summary>
        /// The message is a resource key: the text comes from "Notification." + message and is
        /// filled with String.Format, so args must cover its placeholders. Every notification built
        /// here expires after five seconds.
        /// </summary>
        public static void ShowNotification(string message, NotificationStyle style, object[] args)
        {
            ShowNotification(new Notification()
            {
                Title = String.Format(DataManager.GetString("Notification." + message), args),
                Style = style,
                Duration = TimeSpan.FromSeconds(5)
            });
        }
        public static void ShowError(string message, params object[] args)
        {
            ShowNotification(message, NotificationStyle.Error, args);
        }
        public static void ShowWarning(string message, params object[] args)
        {
            ShowNotification(message, NotificationStyle.Warning, args);
        }
        public static void ShowSuccess(string message, params object[] args)
        {
            ShowNotification(message, NotificationStyle.Success, args);
        }
        public static void ShowInfo(string message, params object[] args)
        {
            ShowNotification(message, NotificationStyle.Info, args);
        }

        public static ObservableCollection<Notification> Notifications { get; } = new ObservableCollection<Notification>();

        /// <summary>
        /// A view may be on the stack only once, and showing it again while it is open throws. The
        /// call completes when the view model's Task does, after the view has been removed.
        /// </summary>
        public static async Task<TResult> ShowDialog<TResult>(DialogViewModel<TResult> dialog)
        {
            if (!Dialogs.Contains(dialog.View))
            {
                Dialogs.Add(dialog.View);
                UpdateDialog();
                await dialog.Task;
                HideDialog(dialog.View);
                return dialog.Task.Result;
            }
            else
                throw new Exception();
        }

        private static void HideDialog(FrameworkElement dialog)
        {
            if (Dialogs.Contains(dialog))
            {
                Dialogs.Remove(dialog);
                UpdateDialog();
            }
        }

        /// <summary>
        /// Only the most recently added dialog is shown, and hiding it brings back the one below.
        /// The shadow is hidden once the stack is empty.
        /// </summary>
        private static void UpdateDialog()
        {
            if (Dialogs.Count == 0)
            {
                _window.Dialog = null;
                _window.ShadowVisibility = Visibility.Hidden;
            }
            else
            {
                _window.ShadowVisibility = Visibility.Visible;
                _window.Dialog = Dialogs[Dialogs.Count - 1];
            }
        }

        public static ObservableCollection<FrameworkElement> Dialogs { get; } = new ObservableCollection<FrameworkElement>();
    }
}
