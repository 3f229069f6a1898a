/*
 * Runs each search panel of the main form end to end. Open selects a side entry and ticks exactly
 * the named categories. The tests then press start, pause and stop and read the status labels and
 * the ListView rows. Rows are flattened and sorted so they can be compared with the expected table
 * regardless of load order. Dispose closes the form after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PresentationControls;
using WebData;
using Xunit;

namespace EnglishStudy.Tests
{
    /// <summary>
    /// The five search panels as LRS_MainForm builds them, loading the pages of stubs/sites.
    /// </summary>
    public class SearchTests : IDisposable
    {
        /// <summary>
        /// Set by Open and used by every helper, so Open must run before Click, Text or Rows.
        /// </summary>
        LRS_MainForm form;
        Control panel;

        void Open(string control, int menu, params string[] categories)
        {
            form = Ui.ShowMainForm();
            Ui.Raise(Ui.Find<Label>(form, "lab_" + menu), "OnClick");
            panel = Ui.Find<Control>(form, control);
            // Every category not named in categories is unticked, so calling Open with no
            // categories unticks them all.
            foreach (CheckBox item in Ui.Find<CheckBoxComboBox>(panel, "checkBoxComboBox1").CheckBoxItems)
            {
                item.Checked = categories.Contains(item.Text);
            }
        }

        void Click(string button)
        {
            Ui.Find<Button>(panel, button).PerformClick();
        }

        string Text(string label)
        {
            return Ui.Find<Label>(panel, label).Text;
        }

        /// <summary>
        /// Each row becomes its sub-item texts joined by "|", giving title, date, summary, site,
        /// category and URL. Rows are sorted ordinally, so "A battery…" comes before "A vote…"
        /// whatever order the pages arrived in.
        /// </summary>
        string[] Rows()
        {
            return Ui.Find<ListView>(panel, "listView1").Items.Cast<ListViewItem>()
                .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text)))
                .OrderBy(row => row, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Waits up to twenty seconds for the completed status, then requires start enabled and
        /// pause and stop disabled.
        /// </summary>
        void AssertCompleted()
        {
            Assert.True(Ui.WaitFor(() => Text("lab_load") == "完成"));
            Assert.True(Ui.Find<Button>(panel, "btn_start").Enabled);
            Assert.False(Ui.Find<Button>(panel, "btn_pause").Enabled);
            Assert.False(Ui.Find<Button>(panel, "btn_stop").Enabled);
        }

        public void Dispose()
        {
            form?.Close();
        }

        /// <summary>
        /// Expected rows for each panel after both its categories load, already in Rows' ordinal
        /// order, so Assert.Equal compares them position by position.
        /// </summary>
        static readonly Dictionary<string, string[]> Entries = new Dictionary<string, string[]>
        {
            { "newsSearch1", new[] {
                "A battery that lasts a week|2010-05-17|A battery that lasts a week|爱思英语网|科技|http://www.24en.com/read/news/science-technology/battery.html",
                "A vote on school meals|2010-05-15|Parents have their say.|中国英语网|政治|http://www.chinaenglish.com.cn/html/c266/vote.html",
                "Leaders meet on climate|2010-05-16|Talks end with a plan.|中国英语网|政治|http://www.chinaenglish.com.cn/html/c266/summit.html",
                "Mayors share ideas|2010-05-13|A meeting of mayors.|大耳朵英语网|政治|http://www.ebigear.com/news-206-1002.html",
                "New law on city parks|2010-05-14|More green space for towns.|大耳朵英语网|政治|http://www.ebigear.com/news-206-1001.html",
                "Phones that fold & bend|2010-05-19|Screens you can roll up.|21世纪报|科技|http://www.i21st.cn/story/tech/phone.html",
                "Robots learn to sort rubbish|2010-05-20|A new robot tells plastic from paper.|21世纪报|科技|http://www.i21st.cn/story/tech/robot.html",
                "Water found on Mars|2010-05-18|Water found on Mars|爱思英语网|科技|http://www.24en.com/read/news/science-technology/mars.html" } },
            { "sharticleSearch1", new[] {
                "A letter to my father|2010-04-01|Words left unsaid.|中国英语网|双语美文|http://www.chinaenglish.com.cn/html/c61/letter.html",
                "The first day of spring|2010-04-02|A walk by the river.|中国英语网|双语美文|http://www.chinaenglish.com.cn/html/c61/spring.html",
                "The lost umbrella|2010-03-30|A short joke.|大耳朵英语网|英文幽默|http://www.ebigear.com/news-116-2001.html",
                "Two cats and a dog|2010-03-29|Who gets the fish?|大耳朵英语网|英文幽默|http://www.ebigear.com/news-116-2002.html" } },
            { "listenSearch1", new[] {
                "Six minute English: sleep|2010-03-10|How much sleep do we need?|大耳朵英语网|BBC英语|http://www.ebigear.com/res-1350-3001.html",
                "Songs for a rainy day|2010-03-12|Music and talk.|中国英语网|Faith轻松电台|http://www.chinaenglish.com.cn/html/c98/rain.html",
                "Words in the news: floods|2010-03-09|Heavy rain in the north.|大耳朵英语网|BBC英语|http://www.ebigear.com/res-1350-3002.html" } },
            { "videoSearch1", new[] {
                "A small town story|2010-02-14|A small town story|普特英语网|经典电影|http://www.putclub.com/html/AandV/movie/town.html",
                "Greetings at work|2010-02-19|Hello, how do you do.|爱思英语网|外语教学|http://v.24en.com/list1/greet.html",
                "Lines from an old sea film|2010-02-15|Lines from an old sea film|普特英语网|经典电影|http://www.putclub.com/html/AandV/movie/sea.html",
                "Saying the long vowels|2010-02-20|A lesson in sounds.|爱思英语网|外语教学|http://v.24en.com/list1/vowels.html" } },
            { "examSearch1", new[] {
                "Dictation practice one|2010-01-18|Dictation practice one|爱思英语网|专业四级|http://24en.com/exam/tem/dictation.html",
                "Grammar in twenty questions|2010-01-17|Grammar in twenty questions|爱思英语网|专业四级|http://24en.com/exam/tem/grammar.html",
                "Practice for the speaking part|2010-01-21|Practice for the speaking part|普特英语网|托福英语|http://www.putclub.com/html/exam/toefl/talk.html",
                "Ten words for the reading part|2010-01-22|Ten words for the reading part|普特英语网|托福英语|http://www.putclub.com/html/exam/toefl/words.html" } },
        };

        /// <summary>
        /// Each row gives the panel name, its side-entry number, two categories and the page count
        /// the run ends with.
        /// </summary>
        [Theory]
        [InlineData("newsSearch1", 1, "科技", "政治", 8)]
        [InlineData("sharticleSearch1", 2, "双语美文", "英文幽默", 4)]
        [InlineData("listenSearch1", 3, "Faith轻松电台", "BBC英语", 6)]
        [InlineData("videoSearch1", 4, "外语教学", "经典电影", 4)]
        [InlineData("examSearch1", 6, "托福英语", "专业四级", 6)]
        public void StartListsTheEntriesOfTheChosenCategories(string control, int menu, string first, string second, int pages)
        {
            Open(control, menu, first, second);
            Click("btn_start");
            AssertCompleted();
            // The count label reads pages loaded over pages taken, so a finished news run shows
            // "8/8".
            Assert.Equal(pages + "/" + pages, Text("lab_count"));
            Assert.Equal(Entries[control], Rows());
        }

        [Fact]
        public void CategoriesAreTheDistinctTypesOfTheListInOrderAndOnlyStartIsEnabled()
        {
            Open("examSearch1", 6);
            // The categories appear in this order, and start is the only button enabled before any
            // run.
            Assert.Equal(new[] { "托福英语", "专业八级", "BEC英语", "英语六级", "专业四级", "英语四级", "雅思英语", "高考英语", "考研英语", "GRE英语", "PETS英语", "职称英语", "GMAT英语" },
                Ui.Find<CheckBoxComboBox>(panel, "checkBoxComboBox1").CheckBoxItems.Select(item => item.Text));
            Assert.True(Ui.Find<Button>(panel, "btn_start").Enabled);
            Assert.False(Ui.Find<Button>(panel, "btn_pause").Enabled);
            Assert.False(Ui.Find<Button>(panel, "btn_stop").Enabled);
        }

        [Fact]
        public void NoCategoryChosenCompletesAtOnceWithAnEmptyList()
        {
            Open("newsSearch1", 1);
            Click("btn_start");
            // With nothing ticked, the completed status is read straight after the click, before
            // any wait or message pumping.
            Assert.Equal("完成", Text("lab_load"));
            AssertCompleted();
            Assert.Empty(Rows());
        }

        [Fact]
        public void PagesTheSitesLackGiveNoEntriesAndTheRunCompletes()
        {
            // This category yields two pages that hold no entries. Both still count, so the run
            // ends at "2/2" with an empty list.
            Open("newsSearch1", 1, "法律");
            Click("btn_start");
            AssertCompleted();
            Assert.Equal("2/2", Text("lab_count"));
            Assert.Empty(Rows());
        }

        [Fact]
        public void PauseStopsTakingPagesAndStartGoesOnWithoutClearing()
        {
            Open("newsSearch1", 1, "科技", "政治");
            Ui.Find<NumericUpDown>(panel, "numericUpDown1").Value = 1;
            Click("btn_start");
            Click("btn_pause");
            // The paused status appears at once on the click.
            Assert.Equal("暂停", Text("lab_load"));
            // the page already loading still comes in; no other is taken
            Assert.True(Ui.WaitFor(() => Text("lab_count") == "1/8"));
            // The condition is never met, so this only pumps messages for one second, long enough
            // for any further page to arrive; its result is ignored.
            Ui.WaitFor(() => false, 1000);
            Assert.Equal("1/8", Text("lab_count"));
            string[] paused = Rows();
            // That one page gave two rows, and a second start then adds the rest without clearing
            // them, ending with all eight entries.
            Assert.Equal(2, paused.Length);
            Click("btn_start");
            AssertCompleted();
            Assert.Equal(Entries["newsSearch1"], Rows());
        }

        [Fact]
        public void StopDropsPagesStillLoadingAndStartClearsTheListAndLoadsAgain()
        {
            Open("newsSearch1", 1, "科技", "政治");
            Click("btn_start");
            AssertCompleted();
            // A second start empties the list immediately, before any page comes back.
            Click("btn_start");
            Assert.Empty(Rows());
            Click("btn_stop");
            // Stop sets the completed status at once.
            Assert.Equal("完成", Text("lab_load"));
            Ui.WaitFor(() => false, 1000);
            // After a second of pumping, no row from the pages dropped by stop has appeared.
            Assert.Empty(Rows());
            Click("btn_start");
            AssertCompleted();
            Assert.Equal(Entries["newsSearch1"], Rows());
        }

        [Fact]
        public void SiteIntroductionTableReadsThe21stCenturyList()
        {
            // InitInfo must return exactly one mode, which Single enforces, and its webCome and
            // getCan fields are checked.
            DataInfoMode mode = new DataWebInfoSet().InitInfo().Single();
            Assert.Equal("21世纪报", mode.webCome);
            Assert.Equal("Table1", mode.getCan);
        }
    }
}
