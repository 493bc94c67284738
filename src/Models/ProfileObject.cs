namespace Chroma_Rework.Pages.Models
{
    /// <summary>
    /// The music mode's settings: the audio device's name and the beats per minute.
    /// </summary>
    class ProfileObject
    {
        public string Device { get; set; }
        public int bpm { get; set; }
    }
}
