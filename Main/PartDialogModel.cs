using System;

namespace Main
{
    /// <summary>
    /// What a part dialog (CharacterPartForm, RulePartForm, CustomPatternDialog) edits and where it hands the result.
    /// </summary>
    internal class PartDialogModel
    {
        public RegexPart Model { get; set; }
        public Action<RegexPart> Action { get; set; }
        public RegexPartKind Type { get; set; }
        public bool ForGrid { get; set; }
    }
}
