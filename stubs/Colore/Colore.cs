// Stand-in for the Colore keyboard lighting library; the keyboard is a plain stand-in that keeps the last grid it was given.
namespace Corale.Colore.Core
{
    using Corale.Colore.Razer.Keyboard.Effects;

    public struct Color
    {
        private readonly uint value;

        public Color(byte red, byte green, byte blue)
        {
            value = (uint)(red | green << 8 | blue << 16);
        }

        public static readonly Color Black = new Color(0, 0, 0);
        public static readonly Color Red = new Color(255, 0, 0);
        public static readonly Color Yellow = new Color(255, 255, 0);
        public static readonly Color Blue = new Color(0, 0, 255);
    }

    public class Chroma
    {
        public static Chroma Instance { get; } = new Chroma();

        public bool Initialized { get; private set; }

        public KeyboardDevice Keyboard { get; } = new KeyboardDevice();

        /// <summary>
        /// Here Initialize only sets the flag; Colore's starts a Razer Chroma SDK session.
        /// </summary>
        public void Initialize()
        {
            Initialized = true;
        }

        public void Uninitialize()
        {
            Initialized = false;
        }
    }

    public class KeyboardDevice
    {
        /// <summary>
        /// The colours stay in this grid, whereas Colore sends them to the device through the SDK.
        /// </summary>
        private Color[,] grid = new Color[Custom.Rows, Custom.Columns];

        public Color this[int row, int column]
        {
            get { return grid[row, column]; }
        }

        public void SetCustom(Custom custom)
        {
            grid = (Color[,])custom.Grid.Clone();
        }

        public void SetAll(Color color)
        {
            Custom all = Custom.Create();
            all.Set(color);
            SetCustom(all);
        }

        public void Clear()
        {
            SetAll(Color.Black);
        }
    }
}

namespace Corale.Colore.Razer.Keyboard.Effects
{
    using Corale.Colore.Core;

    public class Custom
    {
        public const int Rows = 6;
        public const int Columns = 22;

        internal readonly Color[,] Grid = new Color[Rows, Columns];

        public static Custom Create()
        {
            return new Custom();
        }

        public void Set(Color color)
        {
            for (int row = 0; row < Rows; row++)
            {
                for (int column = 0; column < Columns; column++)
                {
                    Grid[row, column] = color;
                }
            }
        }

        public Color this[int row, int column]
        {
            set { Grid[row, column] = value; }
        }
    }
}
