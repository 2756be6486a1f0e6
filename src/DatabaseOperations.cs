using System.IO;
using SQLite;

namespace StraightApp
{
    /// <summary>
    /// The user table in the app's SQLite file; each call opens the file and closes it again.
    /// </summary>
    public static class DatabaseOperations
    {
        static SQLiteConnection Open()
        {
            SQLiteConnection connection = new SQLiteConnection(Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "straightapp.db3"));
            connection.CreateTable<User>();
            return connection;
        }

        /// <summary>
        /// Null when no user has been saved yet.
        /// </summary>
        public static User GetFirstRowOfUserTable()
        {
            using (SQLiteConnection connection = Open())
            {
                return connection.Table<User>().FirstOrDefault();
            }
        }

        public static void SaveUser(User user)
        {
            using (SQLiteConnection connection = Open())
            {
                connection.Insert(user);
            }
        }

        public static void UpdateUser(User user)
        {
            using (SQLiteConnection connection = Open())
            {
                connection.Update(user);
            }
        }
    }
}
