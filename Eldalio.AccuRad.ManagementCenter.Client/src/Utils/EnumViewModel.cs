/*
 * Builds a bindable list of every member of an enum, each with a localized display name, and
 * tracks the selected entry, starting from a given value.
 */
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
    public class EnumViewModel<TEnum> : PropertyChangedBase where TEnum : struct
    {
        private EnumEntryViewModel<TEnum> _selectedEntry;

        public List<EnumEntryViewModel<TEnum>> Entries { get; }

        public EnumEntryViewModel<TEnum> SelectedEntry
        {
            get => _selectedEntry;
            set
            {
                if (_selectedEntry != value)
                {
                    _selectedEntry = value;
                    RaisePropertyChanged(nameof(SelectedEntry));
                }
            }
        }

        public EnumViewModel(TEnum selectedValue)
        {
            var values = new List<EnumEntryViewModel<TEnum>>();

            foreach (TEnum value in Enum.GetValues(typeof(TEnum)))
            {
                var name = Enum.GetName(typeof(TEnum), value);
                // The key is the type name and member name, so member Batch of enum Mode gets
                // "Mode.Batch", and Name then looks up "EnumerationEntry.Mode.Batch".
                values.Add(new EnumEntryViewModel<TEnum>($"{typeof(TEnum).Name}.{name}", value));
            }

            Entries = values;
            // Entries keep the order of Enum.GetValues. If no entry equals selectedValue, the
            // selection starts as null.
            SelectedEntry = values.Where(e => Equals(e.Value, selectedValue)).FirstOrDefault();
        }
    }

    public class EnumEntryViewModel<TEnum>
    {
        public string Key { get; }
        /// <summary>
        /// The name is looked up again on each read and not cached.
        /// </summary>
        public string Name => DataManager.GetString("EnumerationEntry." + Key);
        public TEnum Value { get; }

        public EnumEntryViewModel(string key, TEnum value)
        {
            Key = key;
            Value = value;
        }
    }
}
