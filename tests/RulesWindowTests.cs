/*
 * Opens the main window with prepared or startup settings and drives its rule list and the rule
 * wizard, answering each dialog as it appears. It then checks the list, the rules the wizard
 * produces and the settings file written in the application folder. The constructor deletes
 * settings.xml and jobs.xml first, so each test starts with no saved rules and can tell whether
 * the window wrote anything. Open closes any earlier window and builds a new one with an
 * unregistered licence, and opening again with StartSettings reads the file back as a new start of
 * the program would. The handler for each dialog is set up before the click that shows it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using draranor.desc;
using draranor.enums;
using Xunit;

namespace draranor.Tests
{
    /// <summary>The main window's rules, edited through the wizard as the window opens it.</summary>
    public class RulesWindowTests : IDisposable
    {
        /// <summary>
        /// The window that is open now; each Open replaces it and Dispose closes it.
        /// </summary>
        private DlgMain main;
        private static string SettingsPath => Path.Combine(Ui.AppDir, "settings.xml");

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one. Deleting the
        /// saved files means that a missing file afterwards proves the test's actions wrote
        /// nothing.
        /// </summary>
        public RulesWindowTests()
        {
            File.Delete(SettingsPath);
            File.Delete(Path.Combine(Ui.AppDir, "jobs.xml"));
        }

        public void Dispose()
        {
            main?.Close();
        }

        /// <summary>What ProgramEntry hands the window at start.</summary>
        private static SettingsDesc StartSettings() =>
            (SettingsDesc)typeof(DEFS).Assembly.GetType("draranor.ProgramEntry")
                .GetMethod("ReadSettings", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { SettingsPath });

        private DlgMain Open(SettingsDesc settings)
        {
            main?.Close();
            main = new DlgMain(new LicenseDesc(false, false, ""), settings);
            main.Show();
            return main;
        }

        private ListView Rules => Ui.Get<ListView>(main, "wndListRules");
        private static RuleDesc Rule(string name, bool active = true) => new RuleDesc { Name = name, Active = active };
        /// <summary>
        /// The rules read back from the settings file, which shows what the window has saved.
        /// </summary>
        private static RuleDesc[] Saved => new SettingsReader(SettingsPath).Settings.Rules.ToArray();

        [Fact]
        public void WithoutSettingsFileTheWindowListsTheInactiveSampleRuleAndWritesNothing()
        {
            // StartSettings calls the program's non-public ReadSettings by reflection, so this is
            // the state the window gets at a real start with no settings file.
            Open(StartSettings());

            ListViewItem item = Assert.Single(Rules.Items.Cast<ListViewItem>());
            // The sample rule is inactive, shown as No in the second column with image 0, and
            // because it is held only in memory the settings file stays absent.
            Assert.Equal(new[] { "Default Startup Sample Rule", "No" }, new[] { item.Text, item.SubItems[1].Text });
            Assert.Equal(0, item.ImageIndex);
            Assert.False(File.Exists(SettingsPath));
        }

        [Fact]
        public void AddRuleThroughTheWizardAndItsDialogsIsSavedAndShownAtTheNextStart()
        {
            Open(new SettingsDesc());
            // Each dialog the wizard opens gets its handler inside the wizard's handler, set up
            // before the button that shows that dialog is clicked.
            Ui.WhenShown<DlgWizard>(wizard =>
            {
                Ui.WhenShown<DlgDirSelect>(dlg =>
                {
                    // Two paths joined by a semicolon become two folders, each including
                    // subfolders.
                    dlg.DlgFoldersPaths = "/tmp/one;/tmp/two";
                    dlg.DlgIncludeSubFolders = true;
                    Ui.Click(dlg, "wndButtonOK");
                });
                Ui.Click(wizard, "wndButtonDirAdd");
                // Index 2 is the tab holding the file-name controls, and choosing specified files
                // makes the rule match by pattern.
                Ui.Get<TabControl>(wizard, "tabControl1").SelectedIndex = 2;
                Ui.Get<RadioButton>(wizard, "wndRadioSpecifiedFiles").Checked = true;
                Ui.WhenShown<DlgFilenamePattern>(dlg =>
                {
                    // The semicolon list becomes two patterns, with the space after the semicolon
                    // trimmed.
                    dlg.DlgPattern = "*.log; readme.txt";
                    dlg.DlgMatchType = PatternMatchType.WILDCARS;
                    Ui.Click(dlg, "wndButtonOK");
                });
                Ui.Click(wizard, "wndButtonFilePatternAdd");
                Ui.Get<TextBox>(wizard, "wndTextName").Text = "logs";
                Ui.Click(wizard, "wndButtonOK");
            });

            Ui.Click(main, "wndButtonAddRule");

            RuleDesc rule = (RuleDesc)Assert.Single(Rules.Items.Cast<ListViewItem>()).Tag;
            Assert.Equal("logs", rule.Name);
            Assert.Equal(new[] { "/tmp/one", "/tmp/two" }, rule.Folders.Select(f => f.Path));
            Assert.All(rule.Folders, f => Assert.True(f.IncludeSubFolders));
            Assert.Equal(new[] { "*.log", "readme.txt" }, rule.Filenames.Items.Select(i => i.Pattern));
            Assert.Equal(FilenamesMatchType.BY_PATTERN, rule.Filenames.MatchType);

            // Reopening from the file shows the folders joined again by a semicolon in the third
            // column, proving that the rule was saved.
            Open(StartSettings());
            Assert.Equal("/tmp/one;/tmp/two", Assert.Single(Rules.Items.Cast<ListViewItem>()).SubItems[2].Text);
        }

        [Fact]
        public void WizardChecksKeepItOpenAndCancelAddsNothing()
        {
            Open(new SettingsDesc());
            Func<string> message = null;
            bool stillOpen = false;
            Ui.WhenShown<DlgWizard>(wizard =>
            {
                // With no folder defined, OK shows this message and does not close the wizard.
                message = Ui.AnswerMessageBox("OK");
                Ui.Click(wizard, "wndButtonOK");
                // Read before Cancel, which is what finally closes the wizard.
                stillOpen = wizard.Visible;
                Ui.Click(wizard, "wndButtonCancel");
            });

            Ui.Click(main, "wndButtonAddRule");

            Assert.Equal("Please define at least one folder path.", message());
            Assert.True(stillOpen);
            Assert.Empty(Rules.Items);
            Assert.False(File.Exists(SettingsPath));
        }

        [Fact]
        public void WizardDateBoundsAreThePickedDaysSoTheRuleActsTheSameAfterARestart()
        {
            // left is 13 days ago and right is today, both at midnight; first is dated 09:00 on
            // the left day and last 09:00 today.
            DateTime left = DateTime.Today.AddDays(-13), right = DateTime.Today;
            string data = Ui.NewFolder("first", "last");
            File.SetLastWriteTime(Path.Combine(data, "first"), left.AddHours(9));
            File.SetLastWriteTime(Path.Combine(data, "last"), right.AddHours(9));
            var rule = Rule("between");
            rule.Folders.Add(new FolderDesc(data, false, false));
            rule.Action.Type = ActionType.NONE;
            Open(new SettingsDesc());
            Ui.WhenShown<DlgWizard>(wizard =>
            {
                wizard.DlgRule = rule;
                Ui.Get<RadioButton>(wizard, "wndRadioOlderNewerBetween").Checked = true;
                // The pickers keep the time of day they were opened at, here 10:00.
                Ui.Get<DateTimePicker>(wizard, "wndDateOlderNewerBetweenLeft").Value = left.AddHours(10);
                Ui.Get<DateTimePicker>(wizard, "wndDateOlderNewerBetweenRight").Value = right.AddHours(10);
                Ui.Click(wizard, "wndButtonOK");
            });

            Ui.Click(main, "wndButtonAddRule");

            RuleDesc made = (RuleDesc)Assert.Single(Rules.Items.Cast<ListViewItem>()).Tag;
            // The rule keeps only the picked days, at midnight. In numbers: first at 09:00 falls
            // after left at 00:00 and matches, while last at 09:00 today falls after right at
            // 00:00 and does not. Had the 10:00 times been kept, first would fall before left and
            // last inside the range.
            Assert.Equal((left, right), (made.Time.LeftDate, made.Time.RightDate));
            Assert.Equal(new[] { "first" }, RuleMatchingTests.Handled(RuleMatchingTests.Run(made)));
            // The rule read back from the settings file must pick the same file.
            Assert.Equal(new[] { "first" }, RuleMatchingTests.Handled(RuleMatchingTests.Run(Assert.Single(Saved))));
        }

        [Fact]
        public void WizardEditsAndRemovesFoldersAndPatternsFromButtonsMenusAndDoubleClick()
        {
            var rule = Rule("r");
            rule.Folders.Add(new FolderDesc("/tmp/a", false, false));
            rule.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
            rule.Filenames.Items.Add(new FilenameItemDesc("x.txt", PatternMatchType.EXACT));
            Open(new SettingsDesc());
            RuleDesc edited = null;
            string shownPath = null;
            Ui.WhenShown<DlgWizard>(wizard =>
            {
                // Loads the rule into the wizard before its lists are used.
                wizard.DlgRule = rule;
                var folders = Ui.Get<ListView>(wizard, "wndListFolders");
                folders.Items[0].Selected = true;
                Ui.WhenShown<DlgDirSelect>(dlg =>
                {
                    shownPath = dlg.DlgFoldersPaths;
                    dlg.DlgFoldersPaths = "/tmp/b;/tmp/c;/tmp/d";
                    Ui.Click(dlg, "wndButtonOK");
                });
                // The context-menu edit opens the folder dialog with the selected folder's path,
                // which the handler then replaces with three paths.
                Ui.Get<ToolStripMenuItem>(wizard, "wndStripEditFolder").PerformClick();
                folders.Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == "/tmp/c").Selected = true;
                // Answers the question that the remove button asks before it removes a folder.
                Ui.AnswerMessageBox("Yes");
                Ui.Click(wizard, "wndButtonDirRemove");

                Ui.Get<TabControl>(wizard, "tabControl1").SelectedIndex = 2;
                var patterns = Ui.Get<ListView>(wizard, "wndListFilePattern");
                patterns.Items[0].Selected = true;
                Ui.WhenShown<DlgFilenamePattern>(dlg =>
                {
                    dlg.DlgMatchType = PatternMatchType.REGEX;
                    Ui.Click(dlg, "wndButtonOK");
                });
                // The double-click handler is not public, so it is called by reflection with the
                // pattern list as sender and no event arguments; the pattern dialog then changes
                // only the match type.
                wizard.GetType().GetMethod("OnListFilePattern_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(wizard, new object[] { patterns, null });
                Ui.Click(wizard, "wndButtonOK");
                edited = wizard.DlgRule;
            });

            Ui.Click(main, "wndButtonAddRule");

            Assert.Equal("/tmp/a", shownPath);
            // Sorted so that only the set of remaining folders is compared, not their order.
            Assert.Equal(new[] { "/tmp/b", "/tmp/d" }, edited.Folders.Select(f => f.Path).OrderBy(p => p));
            FilenameItemDesc pattern = Assert.Single(edited.Filenames.Items);
            Assert.Equal(("x.txt", PatternMatchType.REGEX), (pattern.Pattern, pattern.MatchType));
        }

        [Fact]
        public void EditRuleReplacesItInPlaceWithTheSameId()
        {
            var settings = new SettingsDesc();
            settings.Rules.Add(Rule("first"));
            settings.Rules.Add(Rule("second"));
            settings.Rules[1].Folders.Add(new FolderDesc("/tmp/a", false, false));
            string id = settings.Rules[1].Id;
            Open(settings);
            // The second rule is selected, so the wizard opens on it.
            Rules.Items[1].Selected = true;
            Ui.WhenShown<DlgWizard>(wizard =>
            {
                Ui.Get<TextBox>(wizard, "wndTextName").Text = "renamed";
                Ui.Get<CheckBox>(wizard, "wndCheckboxRuleEnabled").Checked = false;
                Ui.Click(wizard, "wndButtonOK");
            });

            Ui.Click(main, "wndButtonEditRule");

            Assert.Equal(new[] { "first", "renamed" }, Rules.Items.Cast<ListViewItem>().Select(i => i.Text));
            // The rule stays in second place, is now shown as inactive and keeps the Id it had
            // before editing.
            Assert.Equal(new[] { "No", id }, new[] { Rules.Items[1].SubItems[1].Text, ((RuleDesc)Rules.Items[1].Tag).Id });
            Assert.Equal(new[] { "first", "renamed" }, Saved.Select(r => r.Name));
            // The saved file keeps the same order and the same Id.
            Assert.Equal(id, Saved[1].Id);
        }

        [Fact]
        public void RemoveAsksOnceAndRemovesTheSelectedRules()
        {
            var settings = new SettingsDesc();
            foreach (string name in new[] { "a", "b", "c" })
                settings.Rules.Add(Rule(name));
            Open(settings);
            Rules.Items[0].Selected = true;
            Rules.Items[2].Selected = true;
            int asked = 0;
            // Every form whose type is named MessageBoxForm counts as a question; its member named
            // buttons is read in order to click the button whose text contains Yes.
            Ui.WhenShown<Form>(f => { asked++; Ui.Get<Button[]>(f, "buttons").First(b => b.Text.Contains("Yes")).PerformClick(); },
                f => f.GetType().Name == "MessageBoxForm");

            Ui.Click(main, "wndButtonRemoveRule");

            // Two rules were selected yet only one question was asked, and only the unselected b
            // remains, both on screen and on disk.
            Assert.Equal(1, asked);
            Assert.Equal("b", Assert.Single(Rules.Items.Cast<ListViewItem>()).Text);
            Assert.Equal("b", Assert.Single(Saved).Name);
        }

        [Fact]
        public void ExportedRulesAreImportedIntoAnotherWindow()
        {
            var settings = new SettingsDesc();
            settings.Rules.Add(Rule("exported", false));
            Open(settings);
            string file = Path.Combine(Ui.NewFolder(), "rules.xml");
            // The file is chosen before the click that opens the file dialog.
            Ui.ChooseFile(file);
            Ui.Click(main, "wndButtonExportRules");

            // A new window with no rules receives the file; the imported rule must show in its
            // list and also be saved.
            Open(new SettingsDesc());
            Ui.ChooseFile(file);
            Ui.Click(main, "wndButtonImportRules");

            Assert.Equal("exported", Assert.Single(Rules.Items.Cast<ListViewItem>()).Text);
            Assert.Equal("exported", Assert.Single(Saved).Name);
        }

        [Fact]
        public void ClickingAColumnHeaderSortsByIt()
        {
            var settings = new SettingsDesc();
            settings.Rules.Add(Rule("b", false));
            settings.Rules.Add(Rule("a", true));
            Open(settings);

            // OnColumnClick is protected, so reflection raises the list's column-click event as a
            // header click would.
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Rules, new object[] { new ColumnClickEventArgs(1) });

            // Column 1 holds the active state: b shows No and a shows Yes, and No sorts before
            // Yes. Column 0 then sorts by name, giving a before b.
            Assert.Equal(new[] { "b", "a" }, Rules.Items.Cast<ListViewItem>().Select(i => i.Text));
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Rules, new object[] { new ColumnClickEventArgs(0) });
            Assert.Equal(new[] { "a", "b" }, Rules.Items.Cast<ListViewItem>().Select(i => i.Text));
        }
    }
}
