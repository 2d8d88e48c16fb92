/*
 * Checks the handle rules of CMSSendToBridge: each Alloc returns a larger handle than the last,
 * even from another bridge object, and each handle has its own Application. Freed, negative and
 * never-issued handles are expected to make every call fail while other handles keep working.
 * GetSlideSize is checked against the active presentation: a new handle has none, the first read
 * opens one and reports the Master default of 960 x 540 points, and later reads follow changes to
 * that master. DerivedBridge makes three bridge members callable from the tests.
 */
using Microsoft.Office.Interop.PowerPoint;
using Xunit;

namespace Tests
{
    // The handle lists are shared by every bridge in the process: no test counts on handle 0.
    public class CMSSendToBridgeTests
    {
        private class DerivedBridge : CMSSendToBridge.CMSSendToBridge
        {
            public Application Instance(int inst) { return PowerPoint_GetInstance(inst); }
            public Presentation Create(int inst) { return PowerPoint_CreatePresentation(inst); }
            public Presentation Active(int inst, bool create) { return PowerPoint_GetActivePresentation(inst, create); }
        }

        private readonly DerivedBridge bridge_ = new DerivedBridge();

        /// <summary>
        /// Both outputs start at -1, so the caller can see when the bridge left them unwritten. The
        /// address of an out parameter would need fixed, so the bridge writes to locals that are
        /// copied out afterwards.
        /// </summary>
        private unsafe bool ReadSize(int inst, out float width, out float height)
        {
            float w = -1, h = -1;
            bool read = bridge_.PowerPoint_GetSlideSize(inst, &w, &h);
            width = w;
            height = h;
            return read;
        }

        [Fact]
        public void Alloc_GivesANewHandleEachCall()
        {
            int first = bridge_.PowerPoint_Alloc();
            bridge_.PowerPoint_Dealloc(first);
            int second = bridge_.PowerPoint_Alloc();
            // A second bridge object continues the same numbering instead of starting over.
            int third = new DerivedBridge().PowerPoint_Alloc();
            Assert.True(first >= 0 && second > first && third > second);
            Assert.NotNull(bridge_.Instance(second));
            Assert.NotSame(bridge_.Instance(second), bridge_.Instance(third));
        }

        [Fact]
        public void GetSlideSize_ReadsTheActivePresentation_OpeningOneOnlyWhenNoneIsOpen()
        {
            int inst = bridge_.PowerPoint_Alloc();
            // With create false, null means no presentation is open yet; the read below then opens
            // one, so the 960 x 540 default comes back.
            Assert.Null(bridge_.Active(inst, false));
            Assert.True(ReadSize(inst, out float width, out float height));
            Assert.Equal(960f, width);
            Assert.Equal(540f, height);

            Presentation opened = bridge_.Active(inst, false);
            opened.SlideMaster.Width = 720f;
            opened.SlideMaster.Height = 405f;
            Assert.True(ReadSize(inst, out width, out height));
            Assert.Equal(720f, width);
            Assert.Equal(405f, height);
            // With create true the presentation already open is returned, not a new one.
            Assert.Same(opened, bridge_.Active(inst, true));

            Presentation created = bridge_.Create(inst);
            Assert.NotSame(opened, created);
            Assert.Same(created, bridge_.Active(inst, false));
        }

        [Fact]
        public void FreedAndUnknownHandles_FailWhileOthersGoOnWorking()
        {
            int freed = bridge_.PowerPoint_Alloc();
            int other = bridge_.PowerPoint_Alloc();
            bridge_.PowerPoint_Dealloc(freed);
            // Freeing -1 and int.MaxValue, which were never handed out, must return without
            // throwing for the asserts to run.
            bridge_.PowerPoint_Dealloc(-1);
            bridge_.PowerPoint_Dealloc(int.MaxValue);

            Assert.Null(bridge_.Instance(freed));
            Assert.Null(bridge_.Create(freed));
            Assert.Null(bridge_.Active(freed, true));
            Assert.False(ReadSize(freed, out float width, out float height));
            // The failed read leaves the output unwritten, so the -1 set by ReadSize remains.
            Assert.Equal(-1f, width);
            Assert.False(ReadSize(-1, out width, out height));
            Assert.False(ReadSize(int.MaxValue, out width, out height));
            Assert.True(ReadSize(other, out width, out height));
        }
    }
}
