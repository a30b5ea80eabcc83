/*
 * Track bar that takes its parent's background color when created, or Transparent when it has no
 * parent, so it blends into whatever it sits on.
 */
using System.Windows.Forms;
using System.Drawing;

internal sealed class TransparentTrackBar : TrackBar
{
    protected override void OnCreateControl()
    {
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        if (this.Parent != null)
        {
            BackColor = this.Parent.BackColor;
        }
        else
        {
            BackColor = Color.Transparent;
        }
        base.OnCreateControl();
    }

    public override Color BackColor
    {
        get
        {
            return base.BackColor;
        }

        set
        {
            // The style must be on before the base setter runs, because the base rejects a
            // transparent color otherwise. Enabling it here also covers assignments made before
            // OnCreateControl.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.BackColor = value;
        }
    }
}
