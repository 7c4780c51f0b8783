/*
 * Runs FormCustomBackground through an add, an edit and a cancelled edit of one record, filling
 * its private controls by reflection and pressing its buttons. The form's public dialogResult
 * field, not Form.DialogResult, carries the outcome, and the stored record is read back through
 * Backgrounds.
 */
using System.Drawing;
using System.Windows.Forms;
using calvitec.desktop;
using Xunit;

namespace calvitec.tests
{
    public class FormCustomBackgroundTests
    {
        /// <summary>
        /// bNew true opens an empty form for a new record; false loads the record with key lKey.
        /// </summary>
        private static FormCustomBackground Open(bool bNew, long lKey)
        {
            var form = new FormCustomBackground(new Size(80, 60), new Size(40, 30), bNew, lKey);
            form.Show();
            return form;
        }

        [Fact]
        public void AddsAndThenEditsABackground()
        {
            TestSupport.FreshStartup();
            var form = Open(true, 0);
            TestSupport.Field<TextBox>(form, "TextName").Text = "Strand";
            TestSupport.Field<PictureBox>(form, "PictureBackground1").Image = TestSupport.Picture(400, 300, Color.Blue);
            TestSupport.Field<PictureBox>(form, "PictureBackground2").Image = TestSupport.Picture(400, 300, Color.Green);
            TestSupport.Field<Button>(form, "ButtonOK").PerformClick();
            Assert.Equal(DialogResult.Yes, form.dialogResult);

            var oC = Backgrounds.OpenCustomItemsFile();
            // The store is fresh, so the last number is the record just added.
            long id = Backgrounds.GetLastBackgroundNr(oC);
            Backgrounds.CloseCustomItemsFile(oC);
            Assert.True(Backgrounds.GetCustomBackground(id, out Image bg1, out Image bg2, out Image thumb, out string name));
            Assert.Equal("Strand", name);
            // Both 400 x 300 pictures are stored at the sizes given to the form: the first at 80 x
            // 60, the second at 40 x 30.
            Assert.Equal(new Size(80, 60), bg1.Size);
            Assert.Equal(new Size(40, 30), bg2.Size);
            Assert.Equal(new Size(100, 100), thumb.Size);

            form = Open(false, id);
            var text = TestSupport.Field<TextBox>(form, "TextName");
            Assert.Equal("Strand", text.Text);
            text.Text = "Düne";
            // Clearing the second picture removes it from the stored record.
            TestSupport.Field<PictureBox>(form, "PictureBackground2").Image = null;
            TestSupport.Field<Button>(form, "ButtonOK").PerformClick();
            Assert.Equal(DialogResult.Yes, form.dialogResult);

            Assert.True(Backgrounds.GetCustomBackground(id, out bg1, out bg2, out thumb, out name));
            Assert.Equal("Düne", name);
            Assert.Null(bg2);
            oC = Backgrounds.OpenCustomItemsFile();
            // Still one record, so editing updates the record in place instead of adding a new
            // one.
            Assert.Equal(1, Backgrounds.GetAnzahlBackgrounds(oC));
            Backgrounds.CloseCustomItemsFile(oC);

            form = Open(false, id);
            TestSupport.Field<TextBox>(form, "TextName").Text = "verworfen";
            TestSupport.Field<Button>(form, "ButtonCancel").PerformClick();
            Assert.Equal(DialogResult.No, form.dialogResult);
            // Cancel leaves the stored name unchanged.
            Assert.True(Backgrounds.GetCustomBackground(id, out bg1, out bg2, out thumb, out name));
            Assert.Equal("Düne", name);
        }
    }
}
