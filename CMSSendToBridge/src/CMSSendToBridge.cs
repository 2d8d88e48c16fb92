/*
 * Gives callers integer handles to PowerPoint automation instances. PowerPoint_Alloc starts an
 * application, appends it to a static list and returns its index, which the other methods use to
 * look it up again. Because the lists are static, handles are shared by every CMSSendToBridge
 * object. PowerPoint_GetSlideSize resolves a handle to its active presentation and writes the
 * slide master size through caller pointers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace CMSSendToBridge
{
    public class CMSSendToBridge
    {
        private static readonly List<Microsoft.Office.Interop.PowerPoint.Application> ppt_instances_ = new List<Microsoft.Office.Interop.PowerPoint.Application>();
        /// <summary>
        /// Parallel to ppt_instances_: an entry shares its index with the instance it belongs to,
        /// and Alloc stores null for each new one.
        /// </summary>
        private static readonly List<System.Exception> ppt_lastErrors_ = new List<System.Exception>();

        public int PowerPoint_Alloc()
        {
            Microsoft.Office.Interop.PowerPoint.Application instance;
            try
            {
                instance = new Microsoft.Office.Interop.PowerPoint.ApplicationClass();
                if (instance == null) {
                    return -1;
                }

            } catch (Exception) {
                return -1;
            }
            ppt_instances_.Add(instance);
            ppt_lastErrors_.Add(null);
            // The handle is the new entry's index, so after two allocations the third returns 2;
            // entries are only appended, so a handle is never reused.
            return ppt_instances_.Count - 1;
        }

        public void PowerPoint_Dealloc(int inst)
        {
            if ((inst >= 0) && (inst < ppt_instances_.Count))
            {
                ppt_lastErrors_[inst] = null;
                // The slot is nulled rather than removed so later handles keep their indices; a
                // freed handle then resolves to null in the lookups below.
                ppt_instances_[inst] = null;
            }
        }

        protected Microsoft.Office.Interop.PowerPoint.Application PowerPoint_GetInstance(int inst)
        {
            if ((inst >= 0) && (inst < ppt_instances_.Count))
            {
                return ppt_instances_[inst];
            }
            return null;
        }

        protected Microsoft.Office.Interop.PowerPoint.Presentation PowerPoint_CreatePresentation(int inst)
        {
            Microsoft.Office.Interop.PowerPoint.Presentation presentation;
            Microsoft.Office.Interop.PowerPoint.Application instance;
            if ((inst >= 0) && (inst < ppt_instances_.Count))
            {
                instance = ppt_instances_[inst];
            }
            else
            {
                instance = null;
            }
            if (instance == null) {
                return null;
            }
            presentation = null;
            try {
                // msoTrue asks PowerPoint to open the new presentation in a window.
                presentation = instance.Presentations.Add(Microsoft.Office.Core.MsoTriState.msoTrue);

            } catch (COMException) {
                presentation = null;
            }
            return presentation;
        }

        protected Microsoft.Office.Interop.PowerPoint.Presentation PowerPoint_GetActivePresentation(int inst, [MarshalAs(UnmanagedType.U1)] bool create_new_presentation_if_non_active)
        {
            Microsoft.Office.Interop.PowerPoint.Presentation presentation;
            Microsoft.Office.Interop.PowerPoint.Application instance;
            if ((inst >= 0) && (inst < ppt_instances_.Count))
            {
                instance = ppt_instances_[inst];
            }
            else
            {
                instance = null;
            }
            if (instance == null) {
                return null;
            }
            presentation = null;
            try {
                // Reading ActivePresentation throws a COMException when no presentation is open,
                // which is what triggers the fallback below.
                presentation = instance.ActivePresentation;
            } catch (COMException) {
                presentation = null;
                if (create_new_presentation_if_non_active) {
                    presentation = this.PowerPoint_CreatePresentation(inst);
                }
            }
            return presentation;
        }

        /// <summary>
        /// U1 marshals the result as a single byte; false means no presentation was available or a
        /// size read failed, in which case width may already have been written.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool PowerPoint_GetSlideSize(int inst, float* width, float* height)
        {
            Microsoft.Office.Interop.PowerPoint.Presentation presentation = this.PowerPoint_GetActivePresentation(inst, true);
            if (presentation == null) return false;
            try {
                *width = presentation.SlideMaster.Width;
                *height = presentation.SlideMaster.Height;
            } catch (Exception) {
                return false;
            }
            return true;
        }
    }
}
