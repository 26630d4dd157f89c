using System.ComponentModel;

namespace O.BizControl.Fax
{
    /// <summary>A fax number that documents can be sent to, and whose it is.</summary>
    public class FaxNumber
    {
        [DisplayName("接收方")]
        public string Name { get; set; }

        [DisplayName("传真号码")]
        public string Number { get; set; }

        public override string ToString()
        {
            return string.Format("{0}  {1}", Name, Number);
        }
    }
}
