using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Analyzer;
using Xunit;

namespace WindowsFormsApplicationUnicode.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void DynamicMethodExecutor_RunsInstanceVoidAndStaticMethods()
        {
            DynamicMethodExecutor substring = new DynamicMethodExecutor(typeof(string).GetMethod("Substring", new[] { typeof(int), typeof(int) }));
            Assert.Equal("ell", substring.Execute("hello", new object[] { 1, 3 }));

            List<int> list = new List<int>();
            Assert.Null(new DynamicMethodExecutor(typeof(List<int>).GetMethod("Add")).Execute(list, new object[] { 7 }));
            Assert.Equal(new[] { 7 }, list);

            DynamicMethodExecutor max = new DynamicMethodExecutor(typeof(System.Math).GetMethod("Max", new[] { typeof(int), typeof(int) }));
            Assert.Equal(9, max.Execute(null, new object[] { 4, 9 }));
        }

        [Fact]
        public void NPT_CollectionModel_SurvivesBinaryFormatterRoundTrip()
        {
            NPT_CollectionModel model = new NPT_CollectionModel { ArticleId = "a1", Title = "标题", Operation = 3, relatedCount = 7, stamp = new byte[] { 1, 2, 3 } };
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, model);
                stream.Position = 0;
                NPT_CollectionModel copy = (NPT_CollectionModel)formatter.Deserialize(stream);
                Assert.Equal("a1", copy.ArticleId);
                Assert.Equal("标题", copy.Title);
                Assert.Equal((short)3, copy.Operation);
                Assert.Equal(7, copy.relatedCount);
                Assert.Equal(new byte[] { 1, 2, 3 }, copy.stamp);
                Assert.False(copy.Type.HasValue);
                Assert.False(copy.PublishDate.HasValue);
                Assert.Null(copy.Keyword);
            }
        }

        [Fact]
        public void ReflectionMemberAccessor_ReadsAndWritesByName_PerInstance()
        {
            IMemberAccessor accessor = new ReflectionMemberAccessor();
            NPT_CollectionModel first = new NPT_CollectionModel(), second = new NPT_CollectionModel();
            byte[] stamp = { 4, 5 };
            accessor.SetValue(first, "Title", "first");
            accessor.SetValue(second, "Title", "second");
            accessor.SetValue(first, "Operation", (short)2);
            accessor.SetValue(first, "stamp", stamp);

            Assert.Equal("first", accessor.GetValue(first, "Title"));
            Assert.Equal("second", second.Title);
            Assert.Equal((short)2, first.Operation);
            Assert.Equal((short)2, accessor.GetValue(first, "Operation"));
            Assert.Null(accessor.GetValue(second, "Operation"));
            Assert.Same(stamp, accessor.GetValue(first, "stamp"));
            Assert.Null(second.stamp);
        }

        [Fact]
        public void Form1_StepMovesBothBars_UpToMaximum()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                DiyProcessBar diy = (DiyProcessBar)form.Controls["diyProcessBar1"];
                MyProgressBar my = (MyProgressBar)form.Controls["myProgressBar1"];
                Button step = (Button)form.Controls["buttonStep"];
                Assert.IsType<MyProgressPainter>(my.ProgressPainter);
                Assert.IsType<MyBorderPainter>(my.BorderPainter);
                int diyStart = diy.Value, myStart = my.Value;

                step.PerformClick();
                Assert.Equal(diyStart + diy.Step, diy.Value);
                Assert.Equal(myStart + my.Step, my.Value);

                for (int i = 0; i < 20; i++)
                    step.PerformClick();
                Assert.Equal(diy.Maximum, diy.Value);
                Assert.Equal(my.Maximum, my.Value);
            }
        }
    }
}
