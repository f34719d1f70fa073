/*
 * Defines the catalog data. SsCatalogVariant is one colour of a style, serialized under camelCase
 * member names. It also carries a batch-selection flag that exists only for the UI, with change
 * notification and a derived Visibility for bindings. CatalogProduct groups variants under one
 * brand, model and style id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows;
namespace WeltaVik.MockupMaker
{
    [DataContract]
    public class SsCatalogVariant : INotifyPropertyChanged
    {
        [DataMember(Name = "brand")] public string Brand { get; set; }
        [DataMember(Name = "model")] public string Model { get; set; }
        [DataMember(Name = "styleId")] public int StyleId { get; set; }
        [DataMember(Name = "color")] public string Color { get; set; }
        [DataMember(Name = "colorCode")] public string ColorCode { get; set; }
        [DataMember(Name = "imageUrl")] public string ImageUrl { get; set; }
        [DataMember(Name = "backImageUrl")] public string BackImageUrl { get; set; }
        [DataMember(Name = "swatchImageUrl")] public string SwatchImageUrl { get; set; }

        private bool _isBatchSelected;

        [IgnoreDataMember]
        public bool IsBatchSelected
        {
            get => _isBatchSelected;
            set
            {
                // Returning early when the value is unchanged stops redundant change events from
                // reaching bindings.
                if (_isBatchSelected == value) return;

                _isBatchSelected = value;

                OnPropertyChanged(nameof(IsBatchSelected));
                // SelectedVisibility is computed from the flag, so it has to be announced here as
                // well, or bound elements would keep the old visibility.
                OnPropertyChanged(nameof(SelectedVisibility));
            }
        }

        /// <summary>
        /// IgnoreDataMember keeps the UI-only state out of serialized data, so selection is neither
        /// saved nor loaded.
        /// </summary>
        [IgnoreDataMember]
        public Visibility SelectedVisibility => IsBatchSelected ? Visibility.Visible : Visibility.Collapsed;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            // A missing or blank colour displays as "Unknown Color" in any control that falls back
            // to ToString.
            return string.IsNullOrWhiteSpace(Color) ? "Unknown Color" : Color;
        }
    }

    public class CatalogProduct
    {
        public string Brand { get; set; }
        public string Model { get; set; }
        public int StyleId { get; set; }
        public List<SsCatalogVariant> Variants { get; set; }
        /// <summary>
        /// Trim removes the stray space when one part is missing. For example, a null Brand with
        /// Model "5000" gives " 5000", which becomes "5000".
        /// </summary>
        public override string ToString() => $"{Brand} {Model}".Trim();
    }
}
