/*
 * Shows a splash screen on its own background thread while a HardWorker runs actions on the
 * calling thread. Run starts the splash thread and forwards progress events to the splash. When
 * the work finishes, or throws, it sets _done. The splash thread pumps messages until _done is
 * set, then closes and disposes the form. With the cancel-prompt constructor, a cancel request
 * from the splash reaches the current action if that action is cancellable.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Common.Classes;

namespace JaldaLia;

internal class HelperSplashScreen
{
    private readonly SplashScreen _splashScreen;

    private HardWorkerAction _action;

    /// <summary>
    /// Set by the HardWorkDone handler or when DoHardWork throws. It ends the splash thread's loop,
    /// and this class never resets it.
    /// </summary>
    private bool _done;

    public SplashScreen SplashScreen => _splashScreen;

    public HelperSplashScreen()
    {
        _splashScreen = new SplashScreen();
    }

    public HelperSplashScreen(string cancelPromptMessage)
    {
        _splashScreen = new SplashScreen(cancelPromptMessage);
        _splashScreen.OnCancellationRequested += OnCancellAction;
    }

    private void ShowSplashScreen()
    {
        try
        {
            _splashScreen.Show();
            // Calling DoEvents in a busy loop keeps this thread's splash window painting and
            // responsive until the worker sets _done.
            while (!_done)
            {
                Application.DoEvents();
            }
            _splashScreen.Close();
            _splashScreen.Dispose();
        }
        catch (Exception ex)
        {
            HelperException.LogException(ex);
            // Any exception on the splash thread ends the process at once with FailFast. No
            // finally blocks or handlers run.
            Environment.FailFast("V aplikaci AutoVIP.NET došlo ke kritické chybě");
        }
    }

    private void OnCancellAction(object sender, EventArgs e)
    {
        // Only a CancellableHardWorkerAction can be cancelled. _action is set only by
        // RunWorkerAction, so RunWorkerActionList leaves it unchanged.
        if (_action is CancellableHardWorkerAction cancellableHardWorkerAction)
        {
            cancellableHardWorkerAction.Cancell();
        }
    }

    public void RunWorkerAction(HardWorkerAction action)
    {
        _action = action;
        Run(new HardWorker(_splashScreen, _action));
    }

    /// <summary>
    /// Runs the actions one after another under one splash, as RunWorkerAction runs one.
    /// </summary>
    public void RunWorkerActionList(List<HardWorkerAction> actions)
    {
        Run(new HardWorker(_splashScreen, actions));
    }

    private void Run(HardWorker obj)
    {
        // The thread is a background thread, so a still-open splash does not keep the process
        // alive after the main thread exits.
        Thread thread = new Thread(ShowSplashScreen)
        {
            IsBackground = true
        };
        thread.Start();
        try
        {
            // Both handlers are attached before DoHardWork starts, so no progress or completion
            // event is missed.
            obj.ProgressChanged += delegate(object o, HardWorkerEventArgs ex)
            {
                _splashScreen.UpdateProgress(ex.Header, ex.MessageText, ex.Progress);
            };
            obj.HardWorkDone += delegate
            {
                _done = true;
            };
            // The calling thread is blocked while the work runs, so nothing may be posted back to
            // it: without its window context, replies of asynchronous requests (Mono's web client
            // continues on the captured context) complete on the thread pool.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                obj.DoHardWork();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
        catch (Exception)
        {
            // Marks the work done so the splash loop exits and closes the form, then rethrows to
            // the caller.
            _done = true;
            throw;
        }
    }
}
