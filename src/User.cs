/*
 * Holds a user's id, name and password as strings.
 */
namespace Model {
    public class User {
        public string id, username, password;
    }
}
