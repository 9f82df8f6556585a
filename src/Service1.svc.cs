/*
 * Implements the service against AttendanceTbl, using the connection string named "conn". Per-call
 * instancing gives each request a new Service1 and its own connection object. login matches a
 * username and password against the table and returns the name and designation. getdatabyusername
 * flattens every row for a user into strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;

namespace SelveRa
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class Service1 : IService1
    {
        /// <summary>
        /// login opens this connection and relies on the reader's CloseConnection behavior to close
        /// it; SqlDataAdapter.Fill opens and closes it on its own.
        /// </summary>
        SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
        SqlDataReader dr;
        

        public string GetData(int value)
        {
            return string.Format("You entered: {0}", value);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            if (composite == null)
            {
                throw new ArgumentNullException("composite");
            }
            // When BoolValue is true the text is extended, so "Hello " becomes "Hello Suffix";
            // otherwise the object comes back unchanged.
            if (composite.BoolValue)
            {
                composite.StringValue += "Suffix";
            }
            return composite;
        }

        //* Login using username and password
        public string login(string username, string password, ref string designation)
        {
            SqlCommand c = new SqlCommand("select * from AttendanceTbl where Username = @username and password=@password ", sqlcon);
            // Null arguments are sent as DBNull, and an equality test against NULL matches no row.
            c.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);
            c.Parameters.AddWithValue("@password", (object)password ?? DBNull.Value);
            sqlcon.Open();
            // With CloseConnection, disposing the reader also closes sqlcon, including when the
            // return inside the using block leaves early.
            using (dr = c.ExecuteReader(CommandBehavior.CloseConnection))
            if (dr.Read())
            {
                // Only the first matching row is read. designation is assigned only on a match, so
                // otherwise the caller's value stays as passed in.
                designation = dr["designation"].ToString();
                
                 return dr["username"].ToString();
            }

            // No row matched, so a fixed string is returned in place of a username.
            return "fdsjkfhsudnnjfskiowew";

        }
        //end


        //get the date by employeename
        public List<string> getdatabyusername(string username)
        {  

            List<string> temp = new List<string>();
                                            
            SqlDataAdapter SqlDa = new SqlDataAdapter("select * from AttendanceTbl  where Username = @username", sqlcon);
            SqlDa.SelectCommand.Parameters.AddWithValue("@username", (object)username ?? DBNull.Value);
         
            DataTable dataTable = new DataTable();
            SqlDa.Fill(dataTable);

            // Each row appends fourteen entries in this order, so entry k of row r sits at index
            // r*14+k. For example, the second row's Date is at index 14. With no rows the list is
            // empty.
            foreach (DataRow row in dataTable.Rows)
            {
                temp.Add(row["Date"].ToString());
                temp.Add(row["SendReq"].ToString());
                temp.Add(row["Attendance"].ToString());
                temp.Add(row["intime"].ToString());
                temp.Add(row["outtime"].ToString());
                temp.Add(row["totaltime"].ToString());
                temp.Add(row["statuss"].ToString());
                temp.Add(row["ReqType"].ToString());
                temp.Add(row["Username"].ToString());
                // This empty placeholder keeps designation at offset 10 within each row's block.
                temp.Add(string.Empty);
                temp.Add(row["designation"].ToString());
                temp.Add(row["Findreq"].ToString());
                temp.Add(row["Name"].ToString());
                temp.Add(row["EmployeeReqStatus"].ToString());

            }
         
         return temp;
        }

        //end

     
    }
}
