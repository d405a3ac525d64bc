/*
 * Sends the browser to wlys-xhtx.aspx, passing the second column of the newest xhtx_qkh row as
 * fmimage; an empty table means no redirect and normal rendering.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

public partial class ImageRedirectPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

        string strConnection = ConfigurationManager.ConnectionStrings["WlysConnectionString"].ConnectionString;
        SqlConnection myConnection = new SqlConnection(strConnection);
        myConnection.Open();
        try
        {
            string SQLString = "select * from xhtx_qkh order by time desc";
            SqlCommand myCommand = new SqlCommand(SQLString, myConnection); //使用Command对象执行查询操作
            SqlDataReader myReader = myCommand.ExecuteReader(); //执行查询得到DataReader对象

            // Only the first row, the latest by time, is used.
            if (myReader.Read())
            {   //返回当前行的字段值，本例为返回第二列的值
                string strImage = myReader.GetValue(1).ToString();
                Response.Redirect("wlys-xhtx.aspx?fmimage=" + strImage);
            }
        }
        finally
        {
            // Response.Redirect ends the request by throwing, so this finally still closes the
            // connection.
            myConnection.Close(); //关闭数据库连接
        }

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
      
    }
}
