namespace LORDENIA
{
    partial class Form1
    {
        private void InitializeComponentPart6()
        {
        }
    }
}
