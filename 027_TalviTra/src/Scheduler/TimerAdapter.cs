/*
 * Turns a WinForms timer that ticks once a minute into a one-shot countdown of the given minutes.
 * Each tick compares the time since Start with the limit; once it is reached, the timer stops and
 * Elapsed is raised, so Start must be called again for the next round.
 */
using System;
using System.Windows.Forms;

namespace TalviTra.Scheduler {
  public class TimerAdapter {
    private int minutes;
    private DateTime timerDateTime;
    private Timer timer;

    public event EventHandler Elapsed;

    public TimerAdapter(int minutes, Timer timer) {
      this.minutes = minutes;
      this.timer = timer;
      this.timer.Interval = 1000 * 60; //Un minuto
      this.timer.Enabled = false;
      this.timer.Tick += new EventHandler(Tick);
    }

    public void Start() {
      timerDateTime = DateTime.Now;
      timer.Start();
    }

    public void Stop() {
      timer.Stop();
    }

    protected virtual void OnElapsed(EventArgs args) {
      EventHandler handler = Elapsed;
      if (handler != null) {
        handler(this, args);
      }
    }

    private void Tick(object sender, EventArgs e) {
      // With minutes = 5, this fires on the first tick at least five minutes after Start, so it
      // can run up to about a minute late.
      if ((DateTime.Now - timerDateTime).TotalMinutes >= minutes) {
        timerDateTime = DateTime.Now;
        Stop();
        OnElapsed(EventArgs.Empty);
      }
    }
  }
}
