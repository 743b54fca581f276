/*
 * Takes over the report designer's Save and Save As commands: rather than writing a file, it marks
 * the report saved and closes the hosting ribbon designer form.
 */
using DevExpress.XtraReports.UserDesigner;
using System.Windows.Forms;

public class SaveCommandHandler : ICommandHandler
{
    private readonly XRDesignPanel panel;

    public SaveCommandHandler(XRDesignPanel panel)
    {
        this.panel = panel;
    }

    void save()
    {
        // With no report loaded, nothing is marked or closed.
        if (panel.Report == null)
            return;

        panel.ReportState = ReportState.Saved;

        if (panel.Parent is XRDesignRibbonFormEx)
            ((panel.Parent as XRDesignRibbonFormEx)).Close();
    }

    public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
    {
        // False only for the two save commands, so every other command goes on to the next
        // handler.
        useNextHandler =
            !(command == ReportCommand.SaveFileAs ||
            command == ReportCommand.SaveFile);

        return !useNextHandler;
    }

    public void HandleCommand(ReportCommand command, object[] args)
    {
        bool useNextHandler = true;
        if (!CanHandleCommand(command, ref useNextHandler))
            return;

        save();
    }
}
