using MerchantBLLWinForm.AccessData;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MerchantBLLWinForm.Tests
{
    // Acceso a la base de datos y a los miembros privados de las pantallas, y respuesta a los cuadros de mensaje.
    static class Ayuda
    {
        static readonly Random azar = new Random();

        /// <summary>
        /// Last largo characters of the ticks followed by six random digits. Unico(12) keeps six
        /// tick digits and the six random ones; a largo longer than the string throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Unico(int largo)
        {
            string s = DateTime.Now.Ticks.ToString() + azar.Next(100000, 999999);
            return s.Substring(s.Length - largo);
        }

        public static object Escalar(string sql, params MySqlParameter[] p)
        {
            // Opens a new connection for each call. The result is the first column of the first
            // row, or null when nothing comes back.
            using (MySqlConnection cnn = new MySqlConnection(new AD_Conexion().conexion))
            {
                cnn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, cnn);
                cmd.Parameters.AddRange(p);
                return cmd.ExecuteScalar();
            }
        }

        public static T Campo<T>(object o, string nombre)
        {
            // Only fields declared on the runtime type are found, not private fields of a base
            // class. A missing name gives a null FieldInfo and a NullReferenceException.
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Llama(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void Esperar(Func<bool> condicion)
        {
            // Pumping messages lets UI events and BackgroundWorker completions run on this thread
            // while waiting; the wait gives up after 30 seconds.
            DateTime fin = DateTime.Now.AddSeconds(30);
            while (!condicion())
            {
                if (DateTime.Now > fin) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Ejecuta la accion y contesta con el boton pedido cada cuadro modal que se abra; devuelve "titulo: texto" de cada uno.
        public static List<string> Responder(DialogResult boton, Action accion)
        {
            List<string> cuadros = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the message
            // loop of a modal dialog opened by accion.
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.DialogResult == DialogResult.None)
                    {
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        // The text is left blank when the form has no msgbox_text field.
                        cuadros.Add(f.Text + ": " + (texto == null ? "" : texto.GetValue(f)));
                        f.DialogResult = boton;
                        return;
                    }
            };
            reloj.Start();
            // Stopping in finally keeps a failed action from leaving a timer that answers dialogs
            // in later tests.
            try { accion(); } finally { reloj.Stop(); reloj.Dispose(); }
            return cuadros;
        }
    }
}
