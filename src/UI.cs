/// <summary>
/// UI helpers.
/// </summary>
public static class UI
{
    /// <summary>
    /// Shows the text of that id (see eTextID) on the label.
    /// </summary>
    public static void SetLabelText(MDSQYText label, uint textId)
    {
        label.text = StringsController.getInstance().getString(textId);
    }
}
