namespace Chroma_Rework.Pages.Models
{
    /// <summary>
    /// Serialized to and from chromitor.json by JsonModel, so the property names are the JSON keys;
    /// renaming one makes existing files lose that value.
    /// </summary>
    class ColorPaletteSysmom
    {
        /// <summary>
        /// This Backrgound determines the default Background when there is no information
        /// that occurs inside of the keyboard grid.
        /// </summary>
        public ColorElement Background
        {
            get { return _Background; }
            set { _Background = value; }
        }

        /// <summary>
        ///This Backrgound determines the default placeholder when there is no information
        /// that occurs inside a placeholder task in the task view.
        /// </summary>
        public ColorElement PlaceHolder
        {
            get { return _PlaceHolder; }
            set { _PlaceHolder = value; }
        }
        /// <summary>
        /// This Backrgound determines the default Backrgound when there is no information
        /// that occurs about a ram utilization of 100%.
        /// </summary>
        public ColorElement Ram
        {
            get { return _Ram; }
            set { _Ram = value; }
        }
        /// <summary>
        /// This Backrgound determines the default Backrgound when there is no information
        /// that occurs about a cpu utilization of 100%
        /// </summary>
        public ColorElement CPULoad
        {
            get { return _CpuLoad; }
            set { _CpuLoad = value; }
        }

        /// <summary>
        /// Every slot starts non-null; a key absent from the JSON keeps this fresh ColorElement,
        /// while an explicit JSON null replaces it with null.
        /// </summary>
        private ColorElement _Background = new ColorElement();
        private ColorElement _PlaceHolder = new ColorElement();
        private ColorElement _Ram = new ColorElement();
        private ColorElement _CpuLoad = new ColorElement();

    }
}
