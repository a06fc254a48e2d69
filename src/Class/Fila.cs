/*
 * A queue name with its waiting, completed and abandoned call counts.
 */
namespace BrilaLio.Class
{
    public class Fila
    {
        public string fila { get; set; }
        public int aguardando { get; set; }
        public int completadas { get; set; }
        public int abandonadas { get; set; }
    }
}
