/*
 * Asks the user to pick input or output, then runs input.bat or output.bat from the current
 * directory with a ten-digit argument made of today's date and hour, and prints "ok" once it
 * exits.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args) {
            try
            {
                DateTime now = DateTime.Now;

                //現在の時間(Hなど指定できる)
                string now_time = now.TimeOfDay.ToString("hh");

                //バッチのある場所を設定
                string getdir = Directory.GetCurrentDirectory();

                string pram = now.Date.ToString("yyyyMMdd");       //条件にyyyyMMdd

                // "hh" on a TimeSpan gives the hour as two digits from 00 to 23, so at 14:05 the
                // argument ends in "14".
                string pram2 = pram + now_time;

                Process p = new Process();

                //バッチファイルがある場所を指定
                p.StartInfo.WorkingDirectory = @getdir;


                //条件
                Console.WriteLine(" 1:input\n 2:output\n--------------------------------------------------------");
                // Text that is not a number throws and lands in the catch below, while a null line
                // from closed input converts to 0.
                int num = Convert.ToInt32(Console.ReadLine());


                //バッチファイル１のみの場合
                if (num == 1)
                    { 
                    // Only 1 selects input.bat, and every other number falls through to
                    // output.bat.
                    p.StartInfo.FileName = "input.bat";
                    p.StartInfo.Arguments = " " + pram2;        //前のスペースを外すと、バッチが正常に動かくなる

                    }
                else
                    {
                    //バッチファイルをmainで指定し、引き数はpram2
                    p.StartInfo.FileName = "output.bat";

                    p.StartInfo.Arguments = " " + pram2;       //前のスペースを外すと、バッチが正常に動かくなる
                    } 


                //途中経過を表示するかどうか
                p.StartInfo.CreateNoWindow = false;

                //バッチファイル実行


                p.Start();

               
               //バッチファイルが終了するのを待つ場合
                p.WaitForExit();
                Console.WriteLine("ok");

                // Keeps the console open until one more key is read.
                Console.Read();
            }

            catch (Exception ex)
            {

                // This also reports a batch file that fails to start.
                Console.WriteLine("Error: "+ex.Message);

            }
        }
    }
}
