/*
 * Carries a fixed zoom factor to ZoomChanged handlers; 1 means 100%, 0 means Auto.
 */
using System;

namespace TalreLor
{
    public class ZoomEventArgs : EventArgs
    {
        private readonly float zoom;

        public ZoomEventArgs(float zoom)
        {
            this.zoom = zoom;
        }

        public float Zoom
        {
            get
            {
                return zoom;
            }
        }
    }
}
