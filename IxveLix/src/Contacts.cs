namespace IxveLix
{
    /// <summary>
    /// A phone-book grid row: one number of one contact, as LoadContactsGrid builds it.
    /// </summary>
    public class Contacts
    {
        public string NameAndCompany { get; set; }
        public string NumberType { get; set; }
        public string Number { get; set; }
    }
}
