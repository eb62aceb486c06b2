using System;
using System.Collections.Generic;
using System.IO;
using quaviVia.Player;
using torsaRia.ViewModel;
using Xunit;

namespace Tests.EventEditor
{
    /// <summary>
    /// torsaRia's save step after an edit, through ViewModel.EventEditorSave as FormEventEditorSave
    /// uses it: the written event (the editor's temporary folder, the original's file name) is saved
    /// to a folder the user picks.
    /// </summary>
    public class EventEditorSaveTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "editorsave_" + Guid.NewGuid().ToString("N"));

        public void Dispose() { try { Directory.Delete(folder, true); } catch { } }

        [Fact]
        public void SavingToTheOriginalsFolderIsRefusedAndAnotherFolderGetsTheEvent()
        {
            string originalFolder = Path.Combine(folder, "events");
            string written = Path.Combine(folder, "editor");
            string other = Path.Combine(folder, "saved");
            foreach (string f in new[] { originalFolder, written, other }) Directory.CreateDirectory(f);
            string original = Path.Combine(originalFolder, "AB1234_20240115083000.130");
            string edited = Path.Combine(written, "AB1234_20240115083000.130");
            File.WriteAllText(original, "original");
            File.WriteAllText(edited, "edited");

            var saved = new List<string>();
            using (var player = new PlayerControl())
            {
                var editorSave = new EventEditorSave(player) { OriginalEventPath = original, SavedEventPath = edited };
                editorSave.EventSaved += (s, e) => saved.Add(e.eventPath);
                string error;

                foreach (string same in new[] { originalFolder, originalFolder + Path.DirectorySeparatorChar })
                {
                    Assert.False(editorSave.SaveEvent(same, out error));
                    Assert.Contains("same with the original event", error);
                }
                Assert.Equal("original", File.ReadAllText(original));
                Assert.Empty(saved);

                Assert.True(editorSave.SaveEvent(other, out error));
                Assert.Equal(string.Empty, error);
                string copy = Path.Combine(other, "AB1234_20240115083000.130");
                Assert.Equal("edited", File.ReadAllText(copy));
                Assert.Equal(new[] { copy }, saved);
            }
        }
    }
}
