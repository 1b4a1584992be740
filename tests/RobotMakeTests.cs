using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Remo_Mortion_Editor;
using Xunit;

public class RobotMakeTests
{
    static sButton[] Slots(RobotMake form)
    {
        return form.Controls.OfType<sButton>().ToArray();
    }

    // Clicks a slot button and, once its dialog is open, hands the dialog to act.
    static void Edit(sButton slot, Action<RobotMakeSub> act)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<RobotMakeSub>().FirstOrDefault();
            if (dialog == null) return;
            timer.Stop();
            act(dialog);
        };
        timer.Start();
        slot.PerformClick();
        timer.Dispose();
    }

    static void Set(RobotMakeSub dialog, bool on, int id)
    {
        dialog.Controls.OfType<CheckBox>().Single().Checked = on;
        dialog.Controls.OfType<NumericUpDown>().Single().Value = id;
    }

    static void ClickOk(RobotMakeSub dialog)
    {
        dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
    }

    [Fact]
    public void OpensOneButtonPerSlotSixteenToAColumn()
    {
        var info = new RobotInfo();
        info.SvoSid[0] = 5;
        info.SvoSid[17] = 12;
        var slots = Slots(new RobotMake(info));

        Assert.Equal(32, slots.Length);
        Assert.Equal("#5", slots[0].Text);
        Assert.Equal(Color.Pink, slots[0].BackColor);
        Assert.Equal("#12", slots[17].Text);
        Assert.Equal("", slots[1].Text);
        Assert.Equal(FlatStyle.Flat, slots[1].FlatStyle);
        Assert.Equal(new Point(10, 385), slots[15].Location);
        Assert.Equal(new Point(110, 10), slots[16].Location);

        // A partial column still gets its width: slot 20 of 20 lies inside the window.
        var few = new RobotMake(new RobotInfo { SvoButtonAmount = 20 });
        Assert.InRange(Slots(few)[19].Right, 0, few.ClientSize.Width);
    }

    [Fact]
    public void RegisterClosesTheWindow()
    {
        var form = new RobotMake(new RobotInfo());
        form.Show();
        form.Controls.OfType<Button>().Single(b => b.Text == "登録").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void EditingASlotShowsAndKeepsItsState()
    {
        var info = new RobotInfo();
        var form = new RobotMake(info);
        form.Show();
        var slot = Slots(form)[1];

        Edit(slot, d => { Set(d, true, 7); ClickOk(d); });
        Assert.Equal("#7", slot.Text);
        Assert.Equal(Color.Pink, slot.BackColor);
        Assert.Equal("ON", info.SvoOnOff[1]);
        Assert.Equal(7, info.SvoSid[1]);

        // The dialog opens on the slot's state; closed without OK it changes nothing.
        Edit(slot, d =>
        {
            Assert.True(d.Controls.OfType<CheckBox>().Single().Checked);
            Assert.Equal(7, d.Controls.OfType<NumericUpDown>().Single().Value);
            Set(d, true, 9);
            d.Close();
        });
        Assert.Equal("#7", slot.Text);
        Assert.Equal(7, info.SvoSid[1]);

        Edit(slot, d => { Set(d, false, 7); ClickOk(d); });
        Assert.Equal("", slot.Text);
        Assert.Equal("OFF", info.SvoOnOff[1]);
        Assert.Equal(1000, info.SvoSid[1]);
        form.Close();
    }
}
