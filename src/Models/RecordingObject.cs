namespace Chroma_Rework.Pages.Models
{
    /// <summary>
    /// One sound bound to a key: the key's WPF Key name and the sound file's path.
    /// </summary>
    class RecordingObject
    {
        public string Key { get; set; }
        public string Path { get; set; }
    }
}
