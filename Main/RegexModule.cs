using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Regex module: the parts builder above, the tester below.
    /// </summary>
    [ToolboxItem(false)]
    internal partial class RegexModule : ModuleScreen
    {
        internal List<RegexPart> Parts { get; } = new List<RegexPart>();

        public RegexModule()
        {
            InitializeComponent();
            RegexTester.Init(this);
            PartGridLogic.Init(this);
            charPartButton.Click += (s, x) => Dialogs.OpenWindow(this, new CharacterPartForm(new PartDialogModel { Action = v => PartGridLogic.AddRow(this, v), Type = RegexPartKind.Ux, ForGrid = true }));
            rulePartButton.Click += (s, x) => Dialogs.OpenWindow(this, new RulePartForm(new PartDialogModel { Action = v => PartGridLogic.AddRow(this, v), Type = RegexPartKind.Ux, ForGrid = true }));
            customPatternButton.Click += (s, x) => Dialogs.OpenWindow(this, new CustomPatternDialog(new PartDialogModel { Action = v => PartGridLogic.AddRow(this, v), Type = RegexPartKind.Ux, ForGrid = true }));
            startRuleButton.Click += (s, x) => Dialogs.OpenWindow(this, new RulePartForm(new PartDialogModel { Action = v => PartGridLogic.AddRow(this, v), Type = RegexPartKind.Estr, ForGrid = true }));
            endRuleButton.Click += (s, x) => Dialogs.OpenWindow(this, new RulePartForm(new PartDialogModel { Action = v => PartGridLogic.AddRow(this, v), Type = RegexPartKind.Eusd, ForGrid = true }));
            quoteRuleButton.Click += (s, x) => Dialogs.OpenWindow(this, new RulePartForm(new PartDialogModel { Action = v => PartGridLogic.AddRow(this, v), Type = RegexPartKind.QuotedMarks, ForGrid = true }));
            caseRuleButton.Click += (s, x) => Dialogs.OpenWindow(this, new RulePartForm(new PartDialogModel { Action = v => PartGridLogic.AddRow(this, v), Type = RegexPartKind.SizeLetter, ForGrid = true }));
            numberRuleButton.Click += (s, x) => Dialogs.OpenWindow(this, new RulePartForm(new PartDialogModel { Action = v => PartGridLogic.AddRow(this, v), Type = RegexPartKind.Number, ForGrid = true }));
        }
    }
}
