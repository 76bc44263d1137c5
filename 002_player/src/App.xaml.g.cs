#pragma warning disable 1591

namespace player
{
    partial class App
    {
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent()
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
