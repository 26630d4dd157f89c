// Stand-in for AMF.BizControlWF.GridControls.TreeColumnEditorAttribute (AMF host framework): whether, and with which editor, the tree list column showing a property can be edited.
using System;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeColumnEditorAttribute : Attribute
    {
        public TreeColumnEditorAttribute(bool editable, System.Type editorType = null)
        {
            Editable = editable; EditorType = editorType;
        }

        public bool Editable { get; private set; }
        /// <summary>The repository item (editor) type of the column; null edits as text.</summary>
        public System.Type EditorType { get; private set; }
    }
}
