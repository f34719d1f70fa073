/*
 * Holds the placement of one side's artwork: the image and its source path, aspect ratio, print
 * size in inches, position and rotation. The constructor calls Clear, so a new instance and a
 * cleared one start from the same defaults, and Clone copies every value into a new instance.
 */
using System.Windows.Media.Imaging;

namespace WeltaVik.MockupMaker
{
    public class ArtworkSideState
    {
        public BitmapImage Bitmap { get; set; }
        public string Path { get; set; }
        public double AspectRatio { get; set; }
        public double WidthInches { get; set; }
        public double HeightInches { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Rotation { get; set; }
        public ArtworkSideState()
        {
            Clear();
        }

        public void Clear()
        {
            Bitmap = null;
            Path = "";
            AspectRatio = 1;
            WidthInches = 12;
            HeightInches = 12;
            Left = 195;
            Top = 170;
            Rotation = 0;
        }
        /// <summary>
        /// The copy is shallow: both instances refer to the same BitmapImage object, while the
        /// numbers and the path string are held separately in each.
        /// </summary>
        public ArtworkSideState Clone()
        {
            return new ArtworkSideState
            {
                Bitmap = Bitmap,
                Path = Path,
                AspectRatio = AspectRatio,
                WidthInches = WidthInches,
                HeightInches = HeightInches,
                Left = Left,
                Top = Top,
                Rotation = Rotation
            };
        }
    }
}
