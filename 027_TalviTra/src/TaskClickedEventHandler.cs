namespace TalviTra
{
    public delegate void TaskClickedEventHandler(object sender, TaskClickedEventArgs e);
}
