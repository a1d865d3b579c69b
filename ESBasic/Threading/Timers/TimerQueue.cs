namespace ESBasic.Threading.Timers
{
    // delegates
    internal delegate void TimerCallback2(int id, int msg, int user, int param1, int param2);
}
