// Stand-in for the Windows Media Player controls (WMPLib).
using System;

namespace WMPLib
{
    public class IWMPControls
    {
        private readonly Action playAction;
        private readonly Action stopAction;

        public IWMPControls(Action playAction, Action stopAction)
        {
            this.playAction = playAction;
            this.stopAction = stopAction;
        }

        public void play()
        {
            playAction();
        }

        public void stop()
        {
            stopAction();
        }
    }
}
