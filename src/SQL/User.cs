namespace VietParking.SQL
{
    class User
    {
        public string UserName { get; set; }
        // MD5 hash of the password, in lower-case hex
        public string Password { get; set; }
    }
}
