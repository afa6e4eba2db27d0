using System;
using System.Net;

namespace Raptor3
{
    /// <summary>
    /// Snapshot of one progress event; SecTimer reads it once a second to fill the table row.
    /// </summary>
    public class DownParam
    {
        #region Private переменные
        // Загруженные в данный момент байты
        private long _bytesReceived;
        // Количество байт, до момента полной загрузки
        private long _bytesToReceive;
        // Время, прошедшее с начала загрузки
        private int _time;
        // Количество загруженных с прошлого замера байт
        private int _deltabytes;
        // Время, прошедшее с прошлого замера
        private int _deltatime;
        #endregion

        /// <summary>
        /// Параметры текущей загрузки
        /// </summary>
        /// <param name="args">Данные о ходе загрузки</param>
        /// <param name="time">Секунды с начала загрузки</param>
        /// <param name="deltaBytes">Байты с прошлого замера</param>
        /// <param name="deltaTime">Время с прошлого замера</param>
        public DownParam(System.Net.DownloadProgressChangedEventArgs args, int time, int deltaBytes, int deltaTime)
        {
            _bytesReceived = args.BytesReceived;
            _bytesToReceive = args.TotalBytesToReceive;
            _time = time;
            _deltabytes = deltaBytes;
            _deltatime = deltaTime;
        }

        /// <summary>
        /// Размер файла
        /// </summary>
        public string GetFileSize()
        {
            return ConvertSize(_bytesToReceive);
        }

        /// <summary>
        /// Функция вычисляет процент скачанного)
        /// </summary>
        public string GetPercentageCompleted()
        {
            double percentageCompleted;
            string percentage;

            double p1 = _bytesReceived / 10000.0;
            double p2 = _bytesToReceive / 1000000.0;

            // Equals received * 100 / total: 5,000,000 of 10,000,000 bytes gives 500 / 10 =
            // 50.00%.
            percentageCompleted = p1 / p2;

            percentage = String.Format("{0:0.00}", percentageCompleted) + "%";

            return percentage;
        }

        /// <summary>
        /// Функция возвращающая преобразованные загруженные байты)
        /// </summary>
        public string GetReceived()
        {
            return ConvertSize(_bytesReceived);
        }
        /// <summary>
        /// Средняя скорость загрузки в B/s, KB/s или MB/s
        /// </summary>
        public string GetSpeed()
        {
            // Average over the whole download, not the current rate; the + 1 keeps the divisor
            // above zero at second 0. 3,000,000 bytes at second 9 gives 300,000 B/s.
            double speed = _bytesReceived / (_time + 1);

            string bytesSpeed = ConvertSpeed(speed);

            return bytesSpeed;
        }
        /// <summary>
        /// Эта функция считает сколько прошло времяни и использует функцию ConvertTime)
        /// </summary>
        public string GetElapsed()
        {
            return ConvertTime(_time);
        }
        /// <summary>
        /// Остальное время загружки используя то, что файл можеть быть загружен не полностью
        /// и считаеться сколько времени пройдет, как скачаеться остальное)
        /// </summary>
        public string GetRemaining()
        {
            // Projects total time at the average rate and subtracts elapsed: 10 MB total, 2.5 MB
            // received in 20 s gives 80 - 20 = 60 s. Before the first byte there is no rate: 0.
            long seconds = _bytesReceived == 0 ? 0 : (_bytesToReceive * _time) / _bytesReceived - _time;

            return ConvertTime(seconds);
        }
        /// <summary>
        /// Преобразования байт в Мегабайты и килобайты
        /// </summary>
        /// <param name="bytes">Количество байт</param>
        /// <returns>Размер строкой</returns>
        public static string ConvertSize(long bytes)
        {
            string result = "";
            double MB;

            if (bytes < 1024)
            {
                MB = bytes;
                result = String.Format("{0:0.00  B}", MB);
            }
            if (bytes >= 1024 && bytes < 1048576)
            {
                MB = bytes / 1024.0;
                result = String.Format("{0:0.00 KB}", MB);
            }
            if (bytes >= 1048576)
            {
                // The first division is between integers, so kilobytes are truncated before the MB
                // fraction: 1,572,864 bytes gives 1536 / 1024.0 = 1.50 MB.
                MB = bytes / 1024 / 1024.0;
                // Text inside the custom format is printed literally after the number; the decimal
                // separator follows the current culture.
                result = String.Format("{0:0.00 MB}", MB);
            }

            return result;
        }
        /// <summary>
        /// Преобразование скорости в B/s, KB/s или MB/s
        /// </summary>
        /// <param name="speed">Байт в секунду</param>
        /// <returns>Скорость строкой</returns>
        private string ConvertSpeed(double speed)
        {
            string result = "";

            if (speed < 1024)
            {
                result = String.Format("{0:0.00  B/s}", speed);
            }
            if (speed >= 1024 && speed < 1048576)
            {
                speed /= 1024;
                result = String.Format("{0:0.00 KB/s}", speed);
            }
            if (speed >= 1048576)
            {
                speed /= 1024 * 1024;
                result = String.Format("{0:0.00 MB/s}", speed);
            }

            return result;
        }

        /// <summary>
        /// Преобразование секунд в строку времени
        /// </summary>
        /// <param name="seconds">Количество секунд</param>
        /// <returns>Время строкой</returns>
        private string ConvertTime(long seconds)
        {
            string result = "";
            // TimeSpan.ToString gives hh:mm:ss, with a day prefix past 24 hours: 3725 s is
            // "01:02:05".
            TimeSpan time = TimeSpan.FromSeconds(seconds);
            result += time.ToString();
            return result;
        }
    }
}
