namespace Chroma_Rework.Pages.Models
{
    /// <summary>
    /// One colour of the clock or the system monitor, and whether it is shown.
    /// </summary>
    class ColorElement
    {
        public int Red { get; set; }
        public int Green { get; set; }
        public int Blue { get; set; }
        public bool enabled { get; set; }
    }
}
