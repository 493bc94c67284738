namespace Chroma_Rework.Pages.Models
{
    /// <summary>
    /// Round-trips through chromaclock.json via JsonModel; the property names below are the JSON
    /// keys, so renaming any of them drops that colour from files already saved.
    /// </summary>
    class ColorPallete
    {
        /// <summary>
        /// Background determines the Color of the background that was set inside of the clock.
        /// Whenever there is nothing displayed this TimeBackGround will be displayed.
        /// </summary>
        public ColorElement Background
        {
            get { return _background; }
            // The setter stores whatever it is given, null included, so the non-null default holds
            // only until a caller or the file overwrites it.
            set { _background = value; }
        }
        /// <summary>
        /// This property determines the Current Color of the Blinking Seconds Indicator.
        /// </summary>
        public ColorElement Seconds
        {
            get { return _seconds; }
            set { _seconds = value; }
        }
        /// <summary>
        /// This property determines the Current Color of the Minutes Row.
        /// </summary>
        public ColorElement Minutes_X0
        {
            get { return _minutes_X0; }
            set { _minutes_X0 = value; }
        }
        /// <summary>
        /// This property determines the Current Color of the Minutes Col.
        /// </summary>
        public ColorElement Minutes_0X
        {
            get { return _minutes_0X; }
            set { _minutes_0X = value; }
        }

        /// <summary>
        /// This property determines the Current Color of the Hour's Row.
        /// </summary>
        public ColorElement Hours
        {
            get { return _hours; }
            set { _hours = value; }
        }
        /// <summary>
        /// This property determines the Current Color of the AM Indicator.
        /// </summary>
        public ColorElement AM
        {
            get { return _am; }
            set { _am = value; }
        }
        /// <summary>
        /// This property determines the Current Color of the PM Indicator.
        /// </summary>
        public ColorElement PM
        {
            get { return _pm; }
            set { _pm = value; }
        }

        /// <summary>
        /// This property determines the Current Color of the Mouse Background.
        /// </summary>
        public ColorElement Mouse_Background
        {
            get { return _mouse_background; }
            set { _mouse_background = value; }
        }
        /// <summary>
        /// This property determines the Current Color of the Mouse seconds.
        /// </summary>
        public ColorElement Mouse_Seconds
        {
            get { return _mouse_seconds; }
            set { _mouse_seconds = value; }
        }

        /// <summary>
        /// This property determines the Current Color of the Mousemat Background.
        /// </summary>
        public ColorElement Mousemat_Background
        {
            get { return _mousemat_background; }
            set { _mousemat_background = value; }
        }
        /// <summary>
        /// This property determines the Current Color of the Mousemat seconds.
        /// </summary>
        public ColorElement Mousemat_Seconds
        {
            get { return _mousemat_seconds; }
            set { _mousemat_seconds = value; }
        }



        /// <summary>
        /// Json.NET builds this through the default constructor and only calls setters for keys
        /// present, so a file lacking a key leaves that slot at a fresh ColorElement.
        /// </summary>
        private ColorElement _background = new ColorElement();
        private ColorElement _seconds = new ColorElement();
        private ColorElement _hours = new ColorElement();
        private ColorElement _minutes_X0 = new ColorElement();
        private ColorElement _minutes_0X = new ColorElement();
        private ColorElement _am = new ColorElement();
        private ColorElement _pm = new ColorElement();
        private ColorElement _mouse_background = new ColorElement();
        private ColorElement _mouse_seconds = new ColorElement();
        private ColorElement _mousemat_background = new ColorElement();
        private ColorElement _mousemat_seconds = new ColorElement();


    }
}
