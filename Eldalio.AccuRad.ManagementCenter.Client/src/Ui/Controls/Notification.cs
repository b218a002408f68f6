/*
 * Bindable notification model for the UI. Each setter compares the new value with the field and
 * raises change events only when it differs. BackgroundBrush is computed rather than stored, so
 * the Style and Color setters also raise its change event. The two Has... flags are computed from
 * the command fields, so the command setters raise those names too. Opacity starts at 1.0 and
 * Visible at true. Duration is nullable, and the other fields start at their type defaults.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Controls
{
    public enum NotificationStyle
    {
        Error,
        Warning,
        Success,
        Info
    }

    public class Notification : PropertyChangedBase
    {
        private NotificationStyle _style;

        public NotificationStyle Style
        {
            get { return _style; }
            set
            {
                if (_style != value)
                {
                    _style = value;
                    RaisePropertyChanged("Style");
                    // BackgroundBrush depends on Style, so bindings to it would not refresh
                    // without this second event.
                    RaisePropertyChanged("BackgroundBrush");
                }
            }
        }

        private string _title;

        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    RaisePropertyChanged("Title");
                }
            }
        }

        private TimeSpan? _duration;

        public TimeSpan? Duration
        {
            get { return _duration; }
            set
            {
                if (_duration != value)
                {
                    _duration = value;
                    RaisePropertyChanged("Duration");
                }
            }
        }

        private DateTime _displayTime;

        public DateTime DisplayTime
        {
            get { return _displayTime; }
            set
            {
                if (_displayTime != value)
                {
                    _displayTime = value;
                    RaisePropertyChanged("DisplayTime");
                }
            }
        }

        private double _opacity = 1.0;

        public double Opacity
        {
            get { return _opacity; }
            set
            {
                if (_opacity != value)
                {
                    _opacity = value;
                    RaisePropertyChanged("Opacity");
                }
            }
        }

        private bool _visible = true;

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    RaisePropertyChanged("Visible");
                }
            }
        }

        private ICommand _actionCommand;

        public ICommand ActionCommand
        {
            get { return _actionCommand; }
            set
            {
                if (_actionCommand != value)
                {
                    _actionCommand = value;
                    RaisePropertyChanged("ActionCommand");
                    // HasActionCommand is read from _actionCommand, so it must be re-announced
                    // whenever the command changes.
                    RaisePropertyChanged("HasActionCommand");
                }
            }
        }

        public bool HasActionCommand { get { return _actionCommand != null; } }

        private ICommand _closeCommand;

        public ICommand CloseCommand
        {
            get { return _closeCommand; }
            set
            {
                if (_closeCommand != value)
                {
                    _closeCommand = value;
                    RaisePropertyChanged("CloseCommand");
                    // HasCloseCommand is read from _closeCommand, so it is raised with
                    // CloseCommand.
                    RaisePropertyChanged("HasCloseCommand");
                }
            }
        }

        public bool HasCloseCommand { get { return _closeCommand != null; } }

        public Color? _color;

        public Color? Color
        {
            get { return _color; }
            set
            {
                if (_color != value)
                {
                    _color = value;
                    RaisePropertyChanged("Color");
                    // Color takes priority in BackgroundBrush, so setting or clearing it changes
                    // the brush.
                    RaisePropertyChanged("BackgroundBrush");
                }
            }
        }

        /// <summary>
        /// Built on each read. A non-null Color always wins. Otherwise Style chooses one of the
        /// Styles colours.
        /// </summary>
        public Brush BackgroundBrush
        {
            get
            {
                // For example, Style Error with Color set to green still shows green.
                if (Color != null)
                    return new SolidColorBrush((Color)Color);
                else
                {
                    switch (Style)
                    {
                        case NotificationStyle.Success:
                            return new SolidColorBrush(Styles.SuccessColor);
                        case NotificationStyle.Warning:
                            return new SolidColorBrush(Styles.WarningColor);
                        case NotificationStyle.Error:
                            return new SolidColorBrush(Styles.DangerColor);
                        default:
                            // Info, and any value outside the named members, returns the shared
                            // Styles.InfoBrush instead of a new brush.
                            return Styles.InfoBrush;
                    }
                }
            }
        }
    }
}
