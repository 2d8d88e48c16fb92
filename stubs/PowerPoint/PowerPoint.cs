// Stand-in for PowerPoint, a host program that is not on this machine and whose interop package
// is not served here. It holds only the members that CMSSendToBridge calls: an application that
// opens new presentations, each with a slide master of PowerPoint's default 960 x 540 points.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Application
    {
        Presentations Presentations { get; }
        Presentation ActivePresentation { get; }
    }

    public class ApplicationClass : Application
    {
        private readonly Presentations presentations_ = new Presentations();

        public Presentations Presentations
        {
            get { return presentations_; }
        }

        /// <summary>
        /// Throws a COMException while no presentation is open, as PowerPoint does.
        /// </summary>
        public Presentation ActivePresentation
        {
            get
            {
                if (presentations_.active_ == null)
                {
                    throw new COMException("No presentation is open.");
                }
                return presentations_.active_;
            }
        }
    }

    public class Presentations
    {
        internal Presentation active_;

        /// <summary>
        /// Opens a new presentation, which becomes the active one. The stand-in has no windows, so
        /// WithWindow changes nothing.
        /// </summary>
        public Presentation Add(Microsoft.Office.Core.MsoTriState WithWindow)
        {
            active_ = new Presentation();
            return active_;
        }
    }

    public class Presentation
    {
        private readonly Master slideMaster_ = new Master();

        public Master SlideMaster
        {
            get { return slideMaster_; }
        }
    }

    /// <summary>
    /// Width and Height are in points; a caller may set them to give the presentation another size.
    /// </summary>
    public class Master
    {
        public float Width { get; set; } = 960;
        public float Height { get; set; } = 540;
    }
}
