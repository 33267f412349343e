namespace IxveLix
{
    /// <summary>
    /// A roster user and one of the user's extensions (Exten is null when the user has none).
    /// Two entries are equal when both fields are, so rosterUsers.Contains finds duplicates.
    /// </summary>
    public class User
    {
        public string Username { get; set; }
        public string Exten { get; set; }

        public override bool Equals(object obj)
        {
            User other = obj as User;
            return other != null && other.Username == Username && other.Exten == Exten;
        }

        public override int GetHashCode()
        {
            return (Username ?? "").GetHashCode() ^ (Exten ?? "").GetHashCode();
        }
    }
}
