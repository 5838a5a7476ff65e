//Classe para popular combobox em telas de filtro padrão retornando um combo com duas propriedades que serão úteis para popular qualquer combo dependendo de como coloquei field value member 
namespace model.Customizado
{
    public class ComboboxItem
    {
        public string Text { get; set; }
        public long Value { get; set; }

        /// <summary>
        /// List controls that call ToString display Text, while Value keeps the numeric key.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
