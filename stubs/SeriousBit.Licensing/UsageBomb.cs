// Stand-in for the SeriousBit licensing library, written for this project.
// A trial that allows a fixed number of uses. Each Update() records one use in a small file
// of its own under the user's application data folder (SeriousBit.Licensing/<id>.usage), so
// the count carries over between runs. The file holds the count and a SHA-256 hash of the id
// and the count; a file that cannot be read, or whose hash does not match, marks the trial as
// hacked, and a hacked record is never rewritten.

using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SeriousBit.Licensing
{
    public class UsageBomb
    {
        private readonly int maxUsage;
        private readonly Guid id;
        private readonly string path;
        private bool loaded;
        private int used;
        private bool hacked;

        /// <summary>
        /// A trial of maxUsage uses, kept under id. The meaning of the second argument is not
        /// known (the program passes false); it is not used.
        /// </summary>
        public UsageBomb(int maxUsage, bool flag, Guid id)
        {
            this.maxUsage = maxUsage;
            this.id = id;
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SeriousBit.Licensing");
            path = Path.Combine(folder, id.ToString("N") + ".usage");
        }

        public int MaxUsage
        {
            get { return maxUsage; }
        }

        /// <summary>
        /// Uses left: MaxUsage less the recorded uses, never below 0.
        /// </summary>
        public int UsageLeft
        {
            get
            {
                EnsureLoaded();
                return Math.Max(0, maxUsage - used);
            }
        }

        /// <summary>
        /// True while uses are left and the record is sound.
        /// </summary>
        public bool IsTrialActive
        {
            get
            {
                EnsureLoaded();
                return !hacked && used < maxUsage;
            }
        }

        /// <summary>
        /// True when the stored record could not be read or does not match its hash; then no
        /// uses are left.
        /// </summary>
        public bool IsHacked
        {
            get
            {
                EnsureLoaded();
                return hacked;
            }
        }

        /// <summary>
        /// Reads the stored record. No record yet means no uses so far.
        /// </summary>
        public void Load()
        {
            used = 0;
            hacked = false;
            loaded = true;
            if (!File.Exists(path))
            {
                return;
            }
            try
            {
                string[] lines = File.ReadAllLines(path);
                int count;
                if (lines.Length == 2
                    && int.TryParse(lines[0], NumberStyles.None, CultureInfo.InvariantCulture, out count)
                    && lines[1] == Hash(count))
                {
                    used = count;
                }
                else
                {
                    MarkHacked();
                }
            }
            catch (Exception)
            {
                MarkHacked();
            }
        }

        /// <summary>
        /// Records one use and saves it. The record is read again first, so uses made by
        /// another copy of the program meanwhile are kept. A hacked record is left as it is.
        /// </summary>
        public void Update()
        {
            Load();
            if (hacked)
            {
                return;
            }
            if (used < int.MaxValue)
            {
                used++;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string temp = path + ".tmp";
            File.WriteAllText(temp, used.ToString(CultureInfo.InvariantCulture) + "\n" + Hash(used) + "\n");
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            File.Move(temp, path);
        }

        /// <summary>
        /// The true count of a bad record is unknown, so all uses are taken as spent.
        /// </summary>
        private void MarkHacked()
        {
            hacked = true;
            used = Math.Max(0, maxUsage);
        }

        private void EnsureLoaded()
        {
            if (!loaded)
            {
                Load();
            }
        }

        private string Hash(int count)
        {
            string text = "UsageBomb|" + id.ToString("N") + "|" + count.ToString(CultureInfo.InvariantCulture);
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder hex = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    hex.Append(b.ToString("x2", CultureInfo.InvariantCulture));
                }
                return hex.ToString();
            }
        }
    }
}
