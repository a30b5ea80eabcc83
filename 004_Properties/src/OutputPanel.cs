/*
 * Edits a set of register bytes and a target level through checkboxes, radio buttons and spin
 * boxes, and streams them to the container's native hook. The check and radio handlers flip bits
 * in the working register fields. A 15 ms timer ramps the current level cptb toward the target
 * cpta at rates set by two spin boxes. A 55 ms timer mirrors both levels into their sliders and
 * sends one ByteMessage whenever the packed bytes differ from the copies last sent. The read/write
 * buttons queue work items on the container or send single commands, and LoadFrame shows a
 * returned frame's number and value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;

sealed class OutputPanel : UserControl
{
    // settings
   int delta_ramp;
   int delta_step;
   /// <summary>
   /// Sent unchanged as the third byte of each ByteMessage, from numericUpDown1 (0–127).
   /// </summary>
   int niveau;

    // gui state
   byte adr;
   /// <summary>
   /// cpta is the target level (0–127) from slider or spin box, cptb is the level reached so far,
   /// and cust collects 2 per timer3 tick as the budget for the next step; adr is the bit 7 value
   /// in effect, which lags reg29_ADR until a ramp reaches zero.
   /// </summary>
   int cpta;
   int cptb;
   int cust;

  ProgramWindow conteneur;

  /// <summary>
  /// reg1_REMB to reg4_MTX3 and reg29_ADR are edited by the controls; reg0, reg6, reg17 to reg20
  /// and reg28 hold what verif last sent and are compared against to skip unchanged sends.
  /// </summary>
  byte reg0_REMA;
  byte reg1_REMB;
  byte reg2_MTX1;
  byte reg3_MTX2;
  byte reg4_MTX3;
  byte reg6_MTX5;
  byte reg17_MAJU;
  byte reg18_LINEF;
  byte reg19_MAB;
  byte reg20_MAC;
  byte reg28_MZ;
  byte reg29_ADR;

    private IContainer components;
    private GroupBox groupBox1;
    private NumericUpDown numericUpDown2;
    private GroupBox groupBox2;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private GroupBox groupBox3;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private CheckBox checkBox5;
    private CheckBox checkBox6;
    private CheckBox checkBox7;
    private CheckBox checkBox8;
    private CheckBox checkBox9;
    private CheckBox checkBox10;
    private CheckBox checkBox11;
    private CheckBox checkBox12;
    private CheckBox checkBox13;
    private CheckBox checkBox14;
    private CheckBox checkBox15;
    private CheckBox checkBox16;
    private CheckBox checkBox24;
    private CheckBox checkBox17;
    private CheckBox checkBox18;
    private CheckBox checkBox19;
    private CheckBox checkBox20;
    private CheckBox checkBox21;
    private CheckBox checkBox22;
    private CheckBox checkBox23;
    private CheckBox checkBox25;
    private CheckBox checkBox26;
    private CheckBox checkBox27;
    private CheckBox checkBox28;
    private CheckBox checkBox29;
    private GroupBox groupBox4;
    private NumericUpDown numericUpDown1;
    private GroupBox groupBox5;
    private NumericUpDown numericUpDown3;
    private GroupBox groupBox6;
    private NumericUpDown numericUpDown7;
    private TransparentTrackBar trackBar2;
    private GroupBox groupBox7;
    private NumericUpDown numericUpDown4;
    private TransparentTrackBar trackBar1;
    private System.Timers.Timer timer3;
    private System.Windows.Forms.Timer timer1;
    private GroupBox groupBox8;
    private Button button1;
    private Button button2;
    private NumericUpDown numericUpDown6;
    private Label label1;
    private Label label2;
    private NumericUpDown numericUpDown5;
    private GroupBox groupBox9;
    private Button button3;
    private Button button4;

    public OutputPanel(ProgramWindow conteneur)
    {
        if (conteneur == null)
            throw new ArgumentNullException(StringResolver.ResolveString(-520112781));
        this.conteneur = conteneur;
        InitializeComponent();
        // The spin boxes get their start values before their ValueChanged handlers are attached,
        // so the fields are seeded here; otherwise both deltas would stay 0 and the level would
        // jump instead of ramping.
        delta_step = (int)numericUpDown3.Value;
        delta_ramp = (int)numericUpDown2.Value;
        niveau = (int)numericUpDown1.Value;
    }

     private void moteur_a(object sender, EventArgs e)
    {
        delta_step = (int)numericUpDown3.Value;
    }


  private void timer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
  {
        if (cpta != cptb || reg29_ADR != adr)
        {
        // A pending bit 7 change takes the downward branch even when cpta is above cptb: cptb
        // ramps to 0, adr is switched there, and later ticks climb back up to cpta.
        if (cpta < cptb || reg29_ADR != adr)
            {
                if (delta_ramp == 0)
                {
                    cptb = cpta;
                    adr = reg29_ADR;
                }
                else
                {
                // With delta_ramp 3 and cust 0, ticks give cust 2, then 4 (step, leaving 1), then
                // 3 (step, leaving 0), so one step every two ticks.
                if (cust >= delta_ramp)
                {
                  if (cptb > 0)
                        cptb--;
                    else
                    adr = reg29_ADR;
                  cust -= delta_ramp;
                    }
                    else
                        cust += 2;
                }
            }
            else
            {
                if (cpta > cptb)
                {
                    if (delta_step == 0)
                    {
                cptb = cpta;
                adr = reg29_ADR;
                    }
                    else
                    {
                        if (cust >= delta_step)
                        {
                            cptb++;
                            cust -= delta_step;
                        }
                        else
                            cust += 2;
                    }
                }
            }
        }
   }

private void moteur_b(object sender, EventArgs e)
    {
        delta_ramp = (int)numericUpDown2.Value;
    }

    private void registre(object sender, EventArgs e)
    {
        CheckBox cb = (CheckBox)sender;
        // Takes the digits after the first character of the box's text; a non-numeric remainder
        // makes int.Parse throw.
        int no = int.Parse(cb.Text.Substring(1));
        // Numbers 1–4 map to bits 0–3 of reg2_MTX1, 5–12 to reg3_MTX2, 13–20 to reg1_REMB and
        // 21–28 to reg4_MTX3; for example 15 sets bit 2 of reg1_REMB, and other numbers are
        // ignored.
        if (no >= 1 && no <= 4)
        {
            inverse(ref reg2_MTX1, no - 1, cb.Checked);
            return;
        }
        if (no >= 5 && no <= 12)
        {
            inverse(ref reg3_MTX2, no - 5, cb.Checked);
            return;
        }
        if (no >= 13 && no <= 20)
        {
            inverse(ref reg1_REMB, no - 13, cb.Checked);
            return;
        }
        if (no >= 21 && no <= 28)
        {
            inverse(ref reg4_MTX3, no - 21, cb.Checked);
            return;
        }
    }

    private void internee(object sender, EventArgs e)
    {
        // Runs when radioButton2 becomes checked and passes false, clearing bit 7 of reg29_ADR;
        // internea sets that bit for radioButton1.
        if (radioButton2.Checked)
        {
            inverse(ref reg29_ADR, 7, !radioButton2.Checked);
        }
    }

    private void repos(object sender, EventArgs e)
    {
        // Bit 4 of reg2_MTX1 is driven separately, since registre only uses bits 0–3 of that byte.
        inverse(ref reg2_MTX1, 4, checkBox24.Checked);
    }

    private void verrou(object sender, EventArgs e)
    {
        niveau = (int)numericUpDown1.Value;
    }

    /// <summary>
    /// Sets the bit when on is true and clears it otherwise, leaving rgs untouched if the bit
    /// already matches.
    /// </summary>
    private void inverse(ref byte rgs, int bit, bool on)
    {
        if ((rgs & (1 << bit)) != 0)
        {
            if (!on)
            rgs &= unchecked((byte)~(1 << bit));
        }
        else if (on)
            rgs |= unchecked((byte)(1 << bit));
    }

  public void LoadFrame(Packet frame)
    {
        if (frame == null)
            throw new ArgumentNullException(StringResolver.ResolveString(-520112786));
        // NumericUpDown rejects values outside its range, so a number outside 897–1024 or a value
        // above 255 throws here.
        int val = ((Address)(object)frame.GetPayload()).GetNumber();
        numericUpDown5.Value = val;
        numericUpDown6.Value = frame.GetValue();
   }

    private void TargetLevelNumberChanged(object sender, EventArgs e)
    {
        cpta = (int)numericUpDown7.Value;
    }

    private void TargetLevelSliderChanged(object sender, EventArgs e)
    {
        cpta = trackBar2.Value;
    }

    private void ReadSusiCvClick(object sender, EventArgs e)
    {
        ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.OutputReadSusiCv, null, null);
        item.Document = new Packet(new Address((int)numericUpDown5.Value, false));
        conteneur.EnqueueWork(item);
    }

    private void internea(object sender, EventArgs e)
    {
        if (radioButton1.Checked)
        {
            inverse(ref reg29_ADR, 7, radioButton1.Checked);
        }
    }

    private void ReadRegistersClick(object sender, EventArgs e)
    {
    // With no native hook the click does nothing.
    if(conteneur.nativeHook != null)
     {
  conteneur.nativeHook.Send(new RunMessage(true));
      }
    }

    private void ReadStateClick(object sender, EventArgs e)
    {
    if(conteneur.nativeHook != null)
     {
  conteneur.nativeHook.Send(new WriteHeaderCommand(true));
      }
  }

  private void timer1_Tick(object sender, EventArgs e)
    {
        verif();
    }

    /// <summary>
    /// Setting trackBar2 raises TargetLevelSliderChanged, which writes the same value back into
    /// cpta, so the sync does not loop.
    /// </summary>
    private void verif()
    {
        if (trackBar2.Value != cpta)
        {
            trackBar2.Value = cpta;
        }
        if (numericUpDown7.Value != (decimal)cpta)
        {
            numericUpDown7.Value = (decimal)cpta;
        }
        if (trackBar1.Value != cptb)
        {
            trackBar1.Value = cptb;
        }
        if (numericUpDown4.Value != (decimal)cptb)
        {
            numericUpDown4.Value = (decimal)cptb;
        }
        // cpta fits bits 0–6 and reg29_ADR only carries bit 7, so for example cpta 100 with bit 7
        // set packs to 228.
        byte r = (byte)(cpta | reg29_ADR);
        byte r0l = (byte)(cptb | adr);
        byte r6l = (byte)niveau;
        if (conteneur.nativeHook != null)
        {
            // The shadow copies are refreshed only after a send, so changes made while no hook
            // exists are all sent once one appears.
            if (r != reg28_MZ || r0l != reg0_REMA || r6l != reg6_MTX5 || reg2_MTX1 != reg18_LINEF || reg3_MTX2 != reg19_MAB || reg4_MTX3 != reg20_MAC || reg1_REMB != reg17_MAJU)
            {
                conteneur.nativeHook.Send(new ByteMessage(r, r0l, r6l, reg2_MTX1, reg3_MTX2, reg1_REMB, reg4_MTX3, true));
                reg28_MZ = r;
                reg0_REMA = r0l;
                reg6_MTX5 = r6l;
                reg18_LINEF = reg2_MTX1;
                reg19_MAB = reg3_MTX2;
                reg20_MAC = reg4_MTX3;
                reg17_MAJU = reg1_REMB;
            }
        }
    }

    private void WriteSusiCvClick(object sender, EventArgs e)
    {
        ProgramWindow.WorkItem item = new ProgramWindow.WorkItem(ProgramWindow.TaskKind.OutputWriteSusiCv, null, null);
        item.Document = new Packet(new ConfigMessage((int)numericUpDown5.Value, (byte)numericUpDown6.Value, false));
        conteneur.EnqueueWork(item);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// timer3 uses this control as SynchronizingObject, so its Elapsed runs on the UI thread like
    /// timer1 and the handlers, and the shared fields need no locking.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OutputPanel));
        groupBox1 = new GroupBox();
        numericUpDown2 = new NumericUpDown();
        groupBox2 = new GroupBox();
        radioButton1 = new RadioButton();
        radioButton2 = new RadioButton();
        groupBox3 = new GroupBox();
        checkBox1 = new CheckBox();
        checkBox2 = new CheckBox();
        checkBox3 = new CheckBox();
        checkBox4 = new CheckBox();
        checkBox5 = new CheckBox();
        checkBox6 = new CheckBox();
        checkBox7 = new CheckBox();
        checkBox8 = new CheckBox();
        checkBox9 = new CheckBox();
        checkBox10 = new CheckBox();
        checkBox11 = new CheckBox();
        checkBox12 = new CheckBox();
        checkBox13 = new CheckBox();
        checkBox14 = new CheckBox();
        checkBox15 = new CheckBox();
        checkBox16 = new CheckBox();
        checkBox24 = new CheckBox();
        checkBox17 = new CheckBox();
        checkBox18 = new CheckBox();
        checkBox19 = new CheckBox();
        checkBox20 = new CheckBox();
        checkBox21 = new CheckBox();
        checkBox22 = new CheckBox();
        checkBox23 = new CheckBox();
        checkBox25 = new CheckBox();
        checkBox26 = new CheckBox();
        checkBox27 = new CheckBox();
        checkBox28 = new CheckBox();
        checkBox29 = new CheckBox();
        groupBox4 = new GroupBox();
        numericUpDown1 = new NumericUpDown();
        groupBox5 = new GroupBox();
        numericUpDown3 = new NumericUpDown();
        groupBox6 = new GroupBox();
        numericUpDown7 = new NumericUpDown();
        trackBar2 = new TransparentTrackBar();
        groupBox7 = new GroupBox();
        numericUpDown4 = new NumericUpDown();
        trackBar1 = new TransparentTrackBar();
        timer3 = new System.Timers.Timer();
        timer1 = new System.Windows.Forms.Timer(components);
        groupBox8 = new GroupBox();
        button1 = new Button();
        button2 = new Button();
        numericUpDown6 = new NumericUpDown();
        label1 = new Label();
        label2 = new Label();
        numericUpDown5 = new NumericUpDown();
        groupBox9 = new GroupBox();
        button3 = new Button();
        button4 = new Button();
        groupBox1.SuspendLayout();
        ((ISupportInitialize)numericUpDown2).BeginInit();
        groupBox2.SuspendLayout();
        groupBox3.SuspendLayout();
        groupBox4.SuspendLayout();
        ((ISupportInitialize)numericUpDown1).BeginInit();
        groupBox5.SuspendLayout();
        ((ISupportInitialize)numericUpDown3).BeginInit();
        groupBox6.SuspendLayout();
        ((ISupportInitialize)numericUpDown7).BeginInit();
        ((ISupportInitialize)trackBar2).BeginInit();
        groupBox7.SuspendLayout();
        ((ISupportInitialize)numericUpDown4).BeginInit();
        ((ISupportInitialize)trackBar1).BeginInit();
        ((ISupportInitialize)timer3).BeginInit();
        groupBox8.SuspendLayout();
        ((ISupportInitialize)numericUpDown6).BeginInit();
        ((ISupportInitialize)numericUpDown5).BeginInit();
        groupBox9.SuspendLayout();
        SuspendLayout();

        groupBox1.BackColor = Color.Transparent;
        groupBox1.Controls.Add(numericUpDown2);
        resources.ApplyResources(groupBox1, StringResolver.ResolveString(-520120936));
        groupBox1.Name = StringResolver.ResolveString(-520120936);
        groupBox1.TabStop = false;

        resources.ApplyResources(numericUpDown2, StringResolver.ResolveString(-520120957));
        numericUpDown2.Maximum = 255;
        numericUpDown2.Name = StringResolver.ResolveString(-520120957);
        numericUpDown2.Value = 3;
        numericUpDown2.ValueChanged += moteur_b;

        groupBox2.BackColor = Color.Transparent;
        groupBox2.Controls.Add(radioButton1);
        groupBox2.Controls.Add(radioButton2);
        resources.ApplyResources(groupBox2, StringResolver.ResolveString(-520124286));
        groupBox2.Name = StringResolver.ResolveString(-520124286);
        groupBox2.TabStop = false;

        resources.ApplyResources(radioButton1, StringResolver.ResolveString(-520124246));
        radioButton1.Name = StringResolver.ResolveString(-520124246);
        radioButton1.UseVisualStyleBackColor = true;
        radioButton1.CheckedChanged += internea;

        resources.ApplyResources(radioButton2, StringResolver.ResolveString(-520124205));
        radioButton2.Checked = true;
        radioButton2.Name = StringResolver.ResolveString(-520124205);
        radioButton2.TabStop = true;
        radioButton2.UseVisualStyleBackColor = true;
        radioButton2.CheckedChanged += internee;

        groupBox3.BackColor = Color.Transparent;
        groupBox3.Controls.Add(checkBox1);
        groupBox3.Controls.Add(checkBox2);
        groupBox3.Controls.Add(checkBox3);
        groupBox3.Controls.Add(checkBox4);
        groupBox3.Controls.Add(checkBox5);
        groupBox3.Controls.Add(checkBox6);
        groupBox3.Controls.Add(checkBox7);
        groupBox3.Controls.Add(checkBox8);
        groupBox3.Controls.Add(checkBox9);
        groupBox3.Controls.Add(checkBox10);
        groupBox3.Controls.Add(checkBox11);
        groupBox3.Controls.Add(checkBox12);
        groupBox3.Controls.Add(checkBox13);
        groupBox3.Controls.Add(checkBox14);
        groupBox3.Controls.Add(checkBox15);
        groupBox3.Controls.Add(checkBox16);
        groupBox3.Controls.Add(checkBox24);
        groupBox3.Controls.Add(checkBox17);
        groupBox3.Controls.Add(checkBox18);
        groupBox3.Controls.Add(checkBox19);
        groupBox3.Controls.Add(checkBox20);
        groupBox3.Controls.Add(checkBox21);
        groupBox3.Controls.Add(checkBox22);
        groupBox3.Controls.Add(checkBox23);
        groupBox3.Controls.Add(checkBox25);
        groupBox3.Controls.Add(checkBox26);
        groupBox3.Controls.Add(checkBox27);
        groupBox3.Controls.Add(checkBox28);
        groupBox3.Controls.Add(checkBox29);
        resources.ApplyResources(groupBox3, StringResolver.ResolveString(-520124164));
        groupBox3.Name = StringResolver.ResolveString(-520124164);
        groupBox3.TabStop = false;

        resources.ApplyResources(checkBox1, StringResolver.ResolveString(-520124139));
        checkBox1.Name = StringResolver.ResolveString(-520124139);
        checkBox1.UseVisualStyleBackColor = true;
        checkBox1.Click += registre;

        resources.ApplyResources(checkBox2, StringResolver.ResolveString(-520124153));
        checkBox2.Name = StringResolver.ResolveString(-520124153);
        checkBox2.UseVisualStyleBackColor = true;
        checkBox2.Click += registre;

        resources.ApplyResources(checkBox3, StringResolver.ResolveString(-520124119));
        checkBox3.Name = StringResolver.ResolveString(-520124119);
        checkBox3.UseVisualStyleBackColor = true;
        checkBox3.Click += registre;

        resources.ApplyResources(checkBox4, StringResolver.ResolveString(-520124069));
        checkBox4.Name = StringResolver.ResolveString(-520124069);
        checkBox4.UseVisualStyleBackColor = true;
        checkBox4.Click += registre;

        resources.ApplyResources(checkBox5, StringResolver.ResolveString(-520124083));
        checkBox5.Name = StringResolver.ResolveString(-520124083);
        checkBox5.UseVisualStyleBackColor = true;
        checkBox5.Click += registre;

        resources.ApplyResources(checkBox6, StringResolver.ResolveString(-520124033));
        checkBox6.Name = StringResolver.ResolveString(-520124033);
        checkBox6.UseVisualStyleBackColor = true;
        checkBox6.Click += registre;

        resources.ApplyResources(checkBox7, StringResolver.ResolveString(-520124063));
        checkBox7.Name = StringResolver.ResolveString(-520124063);
        checkBox7.UseVisualStyleBackColor = true;
        checkBox7.Click += registre;

        resources.ApplyResources(checkBox8, StringResolver.ResolveString(-520124013));
        checkBox8.Name = StringResolver.ResolveString(-520124013);
        checkBox8.UseVisualStyleBackColor = true;
        checkBox8.Click += registre;

        resources.ApplyResources(checkBox9, StringResolver.ResolveString(-520124027));
        checkBox9.Name = StringResolver.ResolveString(-520124027);
        checkBox9.UseVisualStyleBackColor = true;
        checkBox9.Click += registre;

        resources.ApplyResources(checkBox10, StringResolver.ResolveString(-520123977));
        checkBox10.Name = StringResolver.ResolveString(-520123977);
        checkBox10.UseVisualStyleBackColor = true;
        checkBox10.Click += registre;

        resources.ApplyResources(checkBox11, StringResolver.ResolveString(-520123943));
        checkBox11.Name = StringResolver.ResolveString(-520123943);
        checkBox11.UseVisualStyleBackColor = true;
        checkBox11.Click += registre;

        resources.ApplyResources(checkBox12, StringResolver.ResolveString(-520123957));
        checkBox12.Name = StringResolver.ResolveString(-520123957);
        checkBox12.UseVisualStyleBackColor = true;
        checkBox12.Click += registre;

        resources.ApplyResources(checkBox13, StringResolver.ResolveString(-520123907));
        checkBox13.Name = StringResolver.ResolveString(-520123907);
        checkBox13.UseVisualStyleBackColor = true;
        checkBox13.Click += registre;

        resources.ApplyResources(checkBox14, StringResolver.ResolveString(-520123921));
        checkBox14.Name = StringResolver.ResolveString(-520123921);
        checkBox14.UseVisualStyleBackColor = true;
        checkBox14.Click += registre;

        resources.ApplyResources(checkBox15, StringResolver.ResolveString(-520123887));
        checkBox15.Name = StringResolver.ResolveString(-520123887);
        checkBox15.UseVisualStyleBackColor = true;
        checkBox15.Click += registre;

        resources.ApplyResources(checkBox16, StringResolver.ResolveString(-520123901));
        checkBox16.Name = StringResolver.ResolveString(-520123901);
        checkBox16.UseVisualStyleBackColor = true;
        checkBox16.Click += registre;

        resources.ApplyResources(checkBox24, StringResolver.ResolveString(-520123851));
        checkBox24.Name = StringResolver.ResolveString(-520123851);
        checkBox24.UseVisualStyleBackColor = true;
        checkBox24.CheckedChanged += repos;

        resources.ApplyResources(checkBox17, StringResolver.ResolveString(-520123815));
        checkBox17.Name = StringResolver.ResolveString(-520123815);
        checkBox17.UseVisualStyleBackColor = true;
        checkBox17.Click += registre;

        resources.ApplyResources(checkBox18, StringResolver.ResolveString(-520123830));
        checkBox18.Name = StringResolver.ResolveString(-520123830);
        checkBox18.UseVisualStyleBackColor = true;
        checkBox18.Click += registre;

        resources.ApplyResources(checkBox19, StringResolver.ResolveString(-520123781));
        checkBox19.Name = StringResolver.ResolveString(-520123781);
        checkBox19.UseVisualStyleBackColor = true;
        checkBox19.Click += registre;

        resources.ApplyResources(checkBox20, StringResolver.ResolveString(-520123796));
        checkBox20.Name = StringResolver.ResolveString(-520123796);
        checkBox20.UseVisualStyleBackColor = true;
        checkBox20.Click += registre;

        resources.ApplyResources(checkBox21, StringResolver.ResolveString(-520123747));
        checkBox21.Name = StringResolver.ResolveString(-520123747);
        checkBox21.UseVisualStyleBackColor = true;
        checkBox21.Click += registre;

        resources.ApplyResources(checkBox22, StringResolver.ResolveString(-520123762));
        checkBox22.Name = StringResolver.ResolveString(-520123762);
        checkBox22.UseVisualStyleBackColor = true;
        checkBox22.Click += registre;

        resources.ApplyResources(checkBox23, StringResolver.ResolveString(-520123713));
        checkBox23.Name = StringResolver.ResolveString(-520123713);
        checkBox23.UseVisualStyleBackColor = true;
        checkBox23.Click += registre;

        resources.ApplyResources(checkBox25, StringResolver.ResolveString(-520123744));
        checkBox25.Name = StringResolver.ResolveString(-520123744);
        checkBox25.UseVisualStyleBackColor = true;
        checkBox25.Click += registre;

        resources.ApplyResources(checkBox26, StringResolver.ResolveString(-520123695));
        checkBox26.Name = StringResolver.ResolveString(-520123695);
        checkBox26.UseVisualStyleBackColor = true;
        checkBox26.Click += registre;

        resources.ApplyResources(checkBox27, StringResolver.ResolveString(-520123710));
        checkBox27.Name = StringResolver.ResolveString(-520123710);
        checkBox27.UseVisualStyleBackColor = true;
        checkBox27.Click += registre;

        resources.ApplyResources(checkBox28, StringResolver.ResolveString(-520123660));
        checkBox28.Name = StringResolver.ResolveString(-520123660);
        checkBox28.UseVisualStyleBackColor = true;
        checkBox28.Click += registre;

        resources.ApplyResources(checkBox29, StringResolver.ResolveString(-520123674));
        checkBox29.Name = StringResolver.ResolveString(-520123674);
        checkBox29.UseVisualStyleBackColor = true;
        checkBox29.Click += registre;

        groupBox4.BackColor = Color.Transparent;
        groupBox4.Controls.Add(numericUpDown1);
        resources.ApplyResources(groupBox4, StringResolver.ResolveString(-520112743));
        groupBox4.Name = StringResolver.ResolveString(-520112743);
        groupBox4.TabStop = false;

        resources.ApplyResources(numericUpDown1, StringResolver.ResolveString(-520112756));
        numericUpDown1.Maximum = 127;
        numericUpDown1.Name = StringResolver.ResolveString(-520112756);
        numericUpDown1.Value = 63;
        numericUpDown1.ValueChanged += verrou;

        groupBox5.BackColor = Color.Transparent;
        groupBox5.Controls.Add(numericUpDown3);
        resources.ApplyResources(groupBox5, StringResolver.ResolveString(-520120925));
        groupBox5.Name = StringResolver.ResolveString(-520120925);
        groupBox5.TabStop = false;

        resources.ApplyResources(numericUpDown3, StringResolver.ResolveString(-520120882));
        numericUpDown3.Maximum = 255;
        numericUpDown3.Name = StringResolver.ResolveString(-520120882);
        numericUpDown3.Value = 3;
        numericUpDown3.ValueChanged += moteur_a;

        groupBox6.BackColor = Color.Transparent;
        groupBox6.Controls.Add(numericUpDown7);
        groupBox6.Controls.Add(trackBar2);
        resources.ApplyResources(groupBox6, StringResolver.ResolveString(-520123640));
        groupBox6.Name = StringResolver.ResolveString(-520123640);
        groupBox6.TabStop = false;

        resources.ApplyResources(numericUpDown7, StringResolver.ResolveString(-520123586));
        numericUpDown7.Maximum = 127;
        numericUpDown7.Name = StringResolver.ResolveString(-520123586);
        numericUpDown7.ValueChanged += TargetLevelNumberChanged;

        resources.ApplyResources(trackBar2, StringResolver.ResolveString(-520123559));
        trackBar2.BackColor = Color.Transparent;
        trackBar2.Maximum = 127;
        trackBar2.Name = StringResolver.ResolveString(-520123559);
        trackBar2.TickFrequency = 4;
        trackBar2.ValueChanged += TargetLevelSliderChanged;

        groupBox7.BackColor = Color.Transparent;
        groupBox7.Controls.Add(numericUpDown4);
        groupBox7.Controls.Add(trackBar1);
        resources.ApplyResources(groupBox7, StringResolver.ResolveString(-520120850));
        groupBox7.Name = StringResolver.ResolveString(-520120850);
        groupBox7.TabStop = false;

        resources.ApplyResources(numericUpDown4, StringResolver.ResolveString(-520120813));
        numericUpDown4.Maximum = 127;
        numericUpDown4.Name = StringResolver.ResolveString(-520120813);

        resources.ApplyResources(trackBar1, StringResolver.ResolveString(-520120771));
        trackBar1.BackColor = Color.Transparent;
        trackBar1.Maximum = 127;
        trackBar1.Name = StringResolver.ResolveString(-520120771);
        trackBar1.TickFrequency = 4;

        timer3.Enabled = true;
        timer3.Interval = 15d;
        timer3.SynchronizingObject = this;
        timer3.Elapsed += timer3_Elapsed;

        timer1.Enabled = true;
        timer1.Interval = 55;
        timer1.Tick += timer1_Tick;

        groupBox8.BackColor = Color.Transparent;
        groupBox8.Controls.Add(button1);
        groupBox8.Controls.Add(button2);
        groupBox8.Controls.Add(numericUpDown6);
        groupBox8.Controls.Add(label1);
        groupBox8.Controls.Add(label2);
        groupBox8.Controls.Add(numericUpDown5);
        resources.ApplyResources(groupBox8, StringResolver.ResolveString(-520123569));
        groupBox8.Name = StringResolver.ResolveString(-520123569);
        groupBox8.TabStop = false;

        resources.ApplyResources(button1, StringResolver.ResolveString(-520123550));
        button1.Name = StringResolver.ResolveString(-520123550);
        button1.UseVisualStyleBackColor = true;
        button1.Click += WriteSusiCvClick;

        resources.ApplyResources(button2, StringResolver.ResolveString(-520123535));
        button2.Name = StringResolver.ResolveString(-520123535);
        button2.UseVisualStyleBackColor = true;
        button2.Click += ReadSusiCvClick;

        resources.ApplyResources(numericUpDown6, StringResolver.ResolveString(-520123500));
        numericUpDown6.Maximum = 255;
        numericUpDown6.Name = StringResolver.ResolveString(-520123500);

        resources.ApplyResources(label1, StringResolver.ResolveString(-520123459));
        label1.Name = StringResolver.ResolveString(-520123459);

        resources.ApplyResources(label2, StringResolver.ResolveString(-520123474));
        label2.Name = StringResolver.ResolveString(-520123474);

        resources.ApplyResources(numericUpDown5, StringResolver.ResolveString(-520123428));
        numericUpDown5.Maximum = 1024;
        numericUpDown5.Minimum = 897;
        numericUpDown5.Name = StringResolver.ResolveString(-520123428);
        numericUpDown5.Value = 900;

        groupBox9.BackColor = Color.Transparent;
        groupBox9.Controls.Add(button3);
        groupBox9.Controls.Add(button4);
        resources.ApplyResources(groupBox9, StringResolver.ResolveString(-520112716));
        groupBox9.Name = StringResolver.ResolveString(-520112716);
        groupBox9.TabStop = false;

        resources.ApplyResources(button3, StringResolver.ResolveString(-520112729));
        button3.Name = StringResolver.ResolveString(-520112729);
        button3.UseVisualStyleBackColor = true;
        button3.Click += ReadRegistersClick;

        resources.ApplyResources(button4, StringResolver.ResolveString(-520112693));
        button4.Name = StringResolver.ResolveString(-520112693);
        button4.UseVisualStyleBackColor = true;
        button4.Click += ReadStateClick;

        BackColor = Color.Transparent;
        Controls.Add(groupBox9);
        Controls.Add(groupBox8);
        Controls.Add(groupBox1);
        Controls.Add(groupBox2);
        Controls.Add(groupBox3);
        Controls.Add(groupBox4);
        Controls.Add(groupBox5);
        Controls.Add(groupBox6);
        Controls.Add(groupBox7);
        DoubleBuffered = true;
        Name = StringResolver.ResolveString(-520112642);
        resources.ApplyResources(this, StringResolver.ResolveString(-520122497));

        groupBox1.ResumeLayout(false);
        ((ISupportInitialize)numericUpDown2).EndInit();
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        groupBox3.ResumeLayout(false);
        groupBox4.ResumeLayout(false);
        ((ISupportInitialize)numericUpDown1).EndInit();
        groupBox5.ResumeLayout(false);
        ((ISupportInitialize)numericUpDown3).EndInit();
        groupBox6.ResumeLayout(false);
        groupBox6.PerformLayout();
        ((ISupportInitialize)numericUpDown7).EndInit();
        ((ISupportInitialize)trackBar2).EndInit();
        groupBox7.ResumeLayout(false);
        groupBox7.PerformLayout();
        ((ISupportInitialize)numericUpDown4).EndInit();
        ((ISupportInitialize)trackBar1).EndInit();
        ((ISupportInitialize)timer3).EndInit();
        groupBox8.ResumeLayout(false);
        groupBox8.PerformLayout();
        ((ISupportInitialize)numericUpDown6).EndInit();
        ((ISupportInitialize)numericUpDown5).EndInit();
        groupBox9.ResumeLayout(false);
        ResumeLayout(false);
    }
}
