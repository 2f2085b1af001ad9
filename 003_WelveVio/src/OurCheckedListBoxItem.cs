/*
 * A checked list box item that carries an integer id and a second text next to its text. The text
 * is also stored as the item's Value, and ToString returns it.
 */
using DevExpress.XtraEditors.Controls;
using System;

namespace WelveVio
{
  /// <summary>
  /// a checked list box item that carries an id value
  /// </summary>
  public class OurCheckedListBoxItem : DevExpress.XtraEditors.Controls.CheckedListBoxItem
  {
    private int idValue;
    private string text, text2;

    /// <summary>
    /// When no second text is given, Text2 starts as an empty string rather than null.
    /// </summary>
    public OurCheckedListBoxItem(string text, int idValue)
    {
      this.Value = text;
      this.Text = text;
      this.Text2 = "";
      this.idValue = idValue;
    }

    /// <summary>
    /// The id is kept only in idValue and can be changed later through IdValue.
    /// </summary>
    public OurCheckedListBoxItem(string text, int idValue, string text2)
    {
      this.Value = text;
      this.Text = text;
      this.Text2 = text2;
      this.idValue = idValue; 
    }

    /// <summary>
    /// Text
    /// </summary>
    public string Text
    {
      get
      {
        return this.text;
      }
      set
      {
        this.text = value;
      }

    }

    /// <summary>
    /// Text2
    /// </summary>
    public string Text2
    {
      get
      {
        return this.text2;
      }
      set
      {
        this.text2 = value;
      }

    }

    /// <summary>
    /// IdValue
    /// </summary>
    public int IdValue
    {
      get
      {
        return this.idValue;
      }
      set
      {
        this.idValue = value;
      }

    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns></returns>
    public override String ToString()
    {
      return this.Text;
    }
  }
}
