/*
 * Drives CMSSendToBridge and the TLM view control the way their callers do, and prints each result
 * to the console. The bridge part takes two handles, reads the slide size through one, frees the
 * other, and then reads through the freed handle and through 9999, which no call handed out. The
 * control part builds a TLMViewPresentationControl with version 3 and two bookmarks and wraps it
 * with HandOver, so the later calls go through TLMViewPresentationClass. A fresh temporary file
 * stands for an existing TLM file, and the same path with ".missing" appended stands for an absent
 * one.
 */
using System;
using System.IO;
using TLMVIEWPRESENTATIONLib;

namespace Example
{
    public static class Program
    {
        public static unsafe void Main()
        {
            // The bridge, used as its native callers use it.
            var bridge = new CMSSendToBridge.CMSSendToBridge();
            // Two handles are taken so that one can be freed while the other stays in use.
            int kept = bridge.PowerPoint_Alloc();
            int freed = bridge.PowerPoint_Alloc();
            float width = 0, height = 0;
            // width and height are locals, so their addresses can be passed without fixed; Main is
            // unsafe only for these pointer arguments.
            bool read = bridge.PowerPoint_GetSlideSize(kept, &width, &height);
            Console.WriteLine("handles {0} and {1}; slide size through {0}: {2}, {3} x {4} points", kept, freed, read, width, height);
            bridge.PowerPoint_Dealloc(freed);
            Console.WriteLine("read through freed handle {0}: {1}", freed, bridge.PowerPoint_GetSlideSize(freed, &width, &height));
            Console.WriteLine("read through handle 9999, never given: {0}", bridge.PowerPoint_GetSlideSize(9999, &width, &height));

            // The TLM view control, as a container hands it over.
            string existing = Path.GetTempFileName();
            // This path is never created, so only existing is deleted at the end.
            string missing = existing + ".missing";
            var standIn = new TLMViewPresentationControl(3,
                new TLMViewPresentationControl.Bookmark { Name = "Overview", ChartId = 101, InPlayList = true },
                new TLMViewPresentationControl.Bookmark { Name = "Detail", ChartId = 102, InPlayList = false });
            TLMViewPresentationClass control = standIn.HandOver();
            Console.WriteLine("test {0}: {1}, version {2}", existing, control.TestTLMFile(existing), control.GetTLMFileVersion(existing));
            Console.WriteLine("test {0}: {1}, version {2}, \"{3}\"", missing, control.TestTLMFile(missing), control.GetTLMFileVersion(missing), control.ValidateTLMVersion(missing));
            control.SetCurrentTLMFile(existing);
            // OpenDocument opens only if the current file exists, so SetCurrentTLMFile has to come
            // first; with the temporary file the loop runs twice, once per bookmark.
            control.OpenDocument();
            for (int i = 0; i < control.GetNumberBookmarks(); i++)
            {
                Console.WriteLine("bookmark {0}: {1}, chart {2}, in playlist: {3}", i, control.GetBookmarkName(i), control.GetChartID(i), control.IsBookmarkInPlayList(i));
            }
            control.SetFocusEffect("Spotlight");
            control.SetStepMode("Manual");
            Console.WriteLine("focus effect: {0}; step mode: {1}", control.GetFocusEffect(), control.GetStepMode());
            control.SetCurrentChartId(102);
            // True because the file exists and 102 is the ChartId of the second bookmark.
            Console.WriteLine("chart 102 tests: {0}", control.TestChart(existing, 102));
            control.SetBroken(true);
            Console.WriteLine("chart broken: {0}", control.IsChartBroken());
            string image = Path.Combine(Path.GetTempPath(), "tlm-chart-" + Guid.NewGuid() + ".png");
            // Height comes before width, so 480 is the height; the control writes an empty file at
            // the path, which File.Exists then finds.
            control.PublishImage(image, 480f, 640f, 1);
            Console.WriteLine("image published to {0}: {1}", image, File.Exists(image));
            control.CloseDocument();
            File.Delete(image);
            File.Delete(existing);
        }
    }
}
