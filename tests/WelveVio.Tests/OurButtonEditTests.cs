/*
 * Tests a button edit that holds a list of picked items. After Refresh, its text joins the
 * descriptions with ", " and IdInList joins the ids the same way. With InlineDeleteKeyEnabled set,
 * the Delete key removes the pick under the caret and raises OurInlineDeleted. The last test
 * expects calls from code and the Delete key to reach ButtonClick.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using WelveVio;
using Xunit;

namespace WelveVio.Tests
{
    public class OurButtonEditTests
    {
        /// <summary>
        /// Subclassed only to reach the protected OnKeyDown, so that a test can send a Delete key
        /// press.
        /// </summary>
        private class TestButtonEdit : OurButtonEdit
        {
            public void PressDelete()
            {
                OnKeyDown(new KeyEventArgs(Keys.Delete));
            }
        }

        [Fact]
        public void PickedListShowsDescriptionsAndPassesIdsOn()
        {
            var edit = new OurButtonEdit();
            edit.OurData.AddItem(new OurButtonEditDataItem(3, "VCA"));
            edit.OurData.AddItem(new OurButtonEditDataItem(7, "Heftruck"));
            edit.OurData.Refresh();

            Assert.Equal("VCA, Heftruck", edit.Text);
            Assert.Equal("3, 7", edit.OurData.IdInList());
        }

        [Fact]
        public void DeleteKeyRemovesThePickUnderTheCaret()
        {
            var edit = new TestButtonEdit() { InlineDeleteKeyEnabled = true };
            bool deleted = false;
            edit.OurInlineDeleted += (s, e) => deleted = true;
            edit.OurData.AddItem(new OurButtonEditDataItem(3, "VCA"));
            edit.OurData.AddItem(new OurButtonEditDataItem(7, "Heftruck"));
            edit.OurData.Refresh();

            // In "VCA, Heftruck", index 7 falls on the "f" of Heftruck, so the delete removes the
            // item with id 7 and leaves only VCA.
            edit.SelectionStart = 7;
            edit.PressDelete();

            Assert.Equal("VCA", edit.Text);
            Assert.Equal("3", edit.OurData.IdInList());
            Assert.True(edit.OurData.IsChanged);
            Assert.True(deleted);
        }
    
        [Fact]
        public void ChooseAndEraseButtonsAnswerToCodeAndDeleteKey()
        {
            var edit = new TestButtonEdit() { InlineDeleteKeyEnabled = true };
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            var clicked = new List<ButtonPredefines>();
            edit.ButtonClick += (s, e) => clicked.Add(e.Button.Kind);

            edit.ClickEllipsisButton();
            // The edit holds no picks here, and the expected list shows that this Delete press
            // reaches ButtonClick as the erase button, after the ellipsis click.
            edit.PressDelete();

            Assert.Equal(new List<ButtonPredefines>() { OurEditorButtonKind.Choose, OurEditorButtonKind.Erase }, clicked);
        }
    }
}
