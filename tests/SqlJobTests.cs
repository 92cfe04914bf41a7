/*
 * One test creates a table with a random name, inserts two rows through parameterized
 * ExecuteNonQuery calls, reads them back with ExecuteScalar, ExecuteDataTable and ExecuteReader,
 * and checks that a query on a missing table raises SqlException.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Common;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SqlHelper on the connectionString entry, against the SQL Server stand-in.
    /// </summary>
    public class SqlJobTests
    {
        [Fact]
        public void SqlHelperWritesAndReadsRowsAndRaisesSqlErrors()
        {
            string table = "Rooms" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SqlHelper.ExecuteNonQuery("CREATE TABLE " + table + " (ID INT, RoomNumber NVARCHAR(20), Temperature FLOAT, Occupied BIT, CheckIn DATETIME)");
            DateTime checkIn = new DateTime(2026, 12, 13, 14, 30, 0);
            string insert = "INSERT INTO " + table + " (ID, RoomNumber, Temperature, Occupied, CheckIn) VALUES (@ID, @RoomNumber, @Temperature, @Occupied, @CheckIn)";
            Assert.Equal(1, SqlHelper.ExecuteNonQuery(insert, new SqlParameter("@ID", 1), new SqlParameter("@RoomNumber", "101"), new SqlParameter("@Temperature", 22.5), new SqlParameter("@Occupied", true), new SqlParameter("@CheckIn", checkIn)));
            // DBNull.Value stores a SQL NULL in CheckIn for the second row.
            Assert.Equal(1, SqlHelper.ExecuteNonQuery(insert, new SqlParameter("@ID", 2), new SqlParameter("@RoomNumber", "102"), new SqlParameter("@Temperature", 20.0), new SqlParameter("@Occupied", false), new SqlParameter("@CheckIn", DBNull.Value)));

            // ExecuteScalar returns object, so the count is converted before comparing.
            Assert.Equal(2, Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM " + table)));

            DataTable rooms = SqlHelper.ExecuteDataTable("SELECT ID, RoomNumber, Temperature, Occupied, CheckIn FROM " + table + " WHERE ID = @ID", new SqlParameter("@ID", 1));
            DataRow room = Assert.Single(rooms.Rows.Cast<DataRow>());
            // Row values come back boxed in the column types (INT as int, FLOAT as double, BIT as
            // bool), and Assert.Equal on objects needs the same type, so 1 must be an int.
            Assert.Equal(1, room["ID"]);
            Assert.Equal("101", room["RoomNumber"]);
            Assert.Equal(22.5, room["Temperature"]);
            Assert.Equal(true, room["Occupied"]);
            Assert.Equal(checkIn, room["CheckIn"]);

            // ORDER BY ID fixes the row order the reads rely on, and the using block disposes the
            // reader.
            using (SqlDataReader reader = SqlHelper.ExecuteReader("SELECT RoomNumber, CheckIn FROM " + table + " ORDER BY ID"))
            {
                Assert.True(reader.Read());
                Assert.Equal("101", reader.GetString(0));
                Assert.True(reader.Read());
                Assert.Equal("102", reader.GetString(0));
                // The second row's NULL check-in must read as DBNull.
                Assert.True(reader.IsDBNull(1));
                Assert.False(reader.Read());
            }

            Assert.Throws<SqlException>(() => SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM Missing" + table));
        }
    }
}
