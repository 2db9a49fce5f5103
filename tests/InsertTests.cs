/*
 * Inserts a generated 830×600 PNG through AbstractFile against the Word and PowerPoint stubs and
 * checks what lands in the document or on the slide. It also checks which handler is chosen and
 * the error a failed insert leaves. Each test sets the host it needs in OfficeCache itself.
 */
using System.Drawing;
using System.IO;
using IAddin.OfficeOperate;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace IAddin.Tests
{
    public class InsertTests
    {
        private readonly string _picture = Path.Combine(Path.GetTempPath(), "IAddin.Tests.830x600.png");

        public InsertTests()
        {
            using (Bitmap bitmap = new Bitmap(830, 600))
            {
                bitmap.Save(this._picture);
            }
            // Both hosts are cleared so that a host set by an earlier test can't change which one
            // the handlers see.
            OfficeCache.WordApplication = null;
            OfficeCache.PPTApplication = null;
        }

        [Fact]
        public void APictureWiderThanThePageGoesIntoWordScaledInline()
        {
            Word.Application word = new Word.Application();
            OfficeCache.WordApplication = word;

            Assert.True(AbstractFile.Find(this._picture).Insert(this._picture, null));

            Word.InlineShape picture = Assert.Single(word.ActiveDocument.InlineShapes);
            Assert.Equal(this._picture, picture.FileName);
            // 415 is the stub page's 595.3 width less its two 90 margins, without the fraction.
            // 300 keeps the 830:600 ratio: 600 × 415 / 830 = 300.
            Assert.Equal(415, picture.Width);
            Assert.Equal(300, picture.Height);
            Assert.Equal("wd", picture.AlternativeText);
            // Inline means the picture was not converted to a floating shape; in the Word stub,
            // that conversion would set square wrap.
            Assert.Equal(Word.WdWrapType.wdWrapInline, picture.WrapFormat.Type);
        }

        [Fact]
        public void APictureGoesOnTheSelectedSlideAtTheGivenSize()
        {
            PowerPoint.Application ppt = new PowerPoint.Application();
            OfficeCache.PPTApplication = ppt;

            Assert.True(AbstractFile.Find(this._picture).Insert(this._picture, new MediaProperty { Width = 200, Height = 100 }));

            PowerPoint.Shape picture = Assert.Single(ppt.ActiveWindow.Selection.SlideRange.Shapes);
            Assert.Equal(this._picture, picture.FileName);
            Assert.Equal(new[] { 0f, 0f, 200f, 100f }, new[] { picture.Left, picture.Top, picture.Width, picture.Height });
            Assert.Equal("wd", picture.AlternativeText);
        }

        [Fact]
        public void TheHandlerIsPickedByFileType()
        {
            AbstractFile ppt = AbstractFile.Find("lesson.pptx");
            Assert.Equal("OfficePPT", ppt.GetType().Name);
            Assert.Equal("pptx", ppt.FileType);
            Assert.Equal("OfficePicture", AbstractFile.Find("X.PNG").GetType().Name);
            Assert.Equal("OfficeFile", AbstractFile.Find("x.pdf").GetType().Name);
            Assert.Null(AbstractFile.Find("x.unknown"));
        }

        [Fact]
        public void AFileThatCannotBeOpenedLeavesAnError()
        {
            // The handler is chosen by extension alone, so a name that exists nowhere still yields
            // one. The path passed to Insert is what fails to open.
            AbstractFile file = AbstractFile.Find("missing.pdf");
            Assert.False(file.Insert(Path.Combine(Path.GetTempPath(), "IAddin.Tests.missing.pdf"), null));
            Assert.NotEmpty(file.Error);
        }
    }
}
