using System.IO;
using Creator.view;
using Lib.study;
using Xunit;

public class LessonTests
{
    [Fact]
    public void CreateOpensLessonWithItsNameAsTitle()
    {
        var study = App.NewLesson("first");
        Assert.True(File.Exists(Path.Combine(study.full_dir, "study.xml")));
        Assert.Equal("first", App.Form.Text);
    }
}
