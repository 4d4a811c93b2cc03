/*
 * Builds in-memory lookup tables from the AbcTrFam dictionary table for a set of words, turns a
 * text into translation lines, and replaces that table with data downloaded from the site. LoadAbc
 * fills three collections: each word and its family word mapped to the family word, each mapped
 * word mapped to its formatted translation, and the words that have no row. StudiesOpened clears
 * these collections before loading. Translate loads on top of what is already held, so the tables
 * keep growing until the next StudiesOpened.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CsApp;
using CsApp.view;

using Csgl.Ext;

using Lib.model.db;
using Lib.study.recs;

namespace Lib.model
{
    public class Abc
    {
        Model model;

        public Dictionary<string, string> hda_word_tr = new Dictionary<string, string>();
        public Dictionary<string, string> hda_word_fword = new Dictionary<string, string>();
        public HashSet<string> ha_exword = new HashSet<string>();

        public Abc(Model model)
        {
            this.model = model;
        }
        public virtual void StudiesOpened(HashSet<string> words)
        {
            hda_word_tr = new Dictionary<string, string>();
            hda_word_fword = new Dictionary<string, string>();
            ha_exword = new HashSet<string>();

            LoadAbc(words);
        }
        public virtual void LoadAbc(HashSet<string> words)
        {
            // words
            SplashScreen.Progress1("Загрузка словаря, базовые слова, подготовка", true);
            // Only rows whose word is one of the given words are read here.
            List<TAbcTrFam> word_rows = model.userDb.AbcTrFam.Where(p=>words.Contains(p.f_word)).ToList();
            SplashScreen.Progress1("Загрузка словаря, базовые слова, загрузка", true);
            word_rows.ForEach((tr) =>
            {
                // AddValue keeps the existing value, so a repeated key is skipped.
                hda_word_fword.AddValue(tr.f_word, tr.f_fword);
                // Mapping the family word to itself makes it a key, so the second query also
                // fetches its translation.
                hda_word_fword.AddValue(tr.f_fword, tr.f_fword);
            });

            // fwords
            SplashScreen.Progress1("Загрузка словаря, перевод, подготовка", true);
            // This query runs on the keys, so a family word that was not itself among the words
            // still gets a translation.
            List<TAbcTrFam> fword_rows = model.userDb.AbcTrFam.Where(p => hda_word_fword.Keys.Contains(p.f_word)).ToList();
            SplashScreen.Progress1("Загрузка словаря, перевод, загрузка", true);
            fword_rows.Where(tr => !hda_word_tr.ContainsKey(tr.f_word)).ToList().ForEach((tr) =>
            {
                hda_word_tr.Add(tr.f_word, tr.FormatAbcTr());
            });

            // exwords
            SplashScreen.Progress1("Загрузка словаря, исключения", true);
            // A word is an exception when the first query gave it no row, so nothing was mapped
            // for it.
            words.Where(word=>!hda_word_fword.ContainsKey(word)).ToList().ForEach(word=>ha_exword.Add(word));
        }
        public virtual string Translate(Text text)
        {
            string result = "";
            try {
                List<string> list = text.ParseWords(true);
                LoadAbc(new HashSet<string>(list));
                // Lines keep the order of list, and each one is the word followed by FormatAbcTr's
                // text, for example "run - бежать". Words without a translation are left out.
                result = string.Join("\r\n", list.Where(word => hda_word_tr.ContainsKey(word)).ToList().Select(word => string.Format("{0}{1}", word, hda_word_tr[word])));
            } catch (Exception) {
                // Any failure while parsing or loading yields the text "error" instead of an
                // exception.
                result = "error";
            }
            return result;
        }

        // JSON
        public static string StrParam(JToken word, string name)
        {
            // A JSON value holding the text "null" comes back as a real null, which then becomes a
            // null parameter value in InsertJsonData.
            return (string) word[name] != "null" ? (string)word[name] : null;
        }
        public void DownloadAbc()
        {
            GC.Collect();

            WebClient client = new WebClient();
            model.SetProxy(client);

            SplashScreen.Progress1("Скачивание данных", true);
            string strJson = client.DownloadString(Const.UrlSite + "api/dic");
            // The delete and the insert run in one transaction, so a download that fails partway
            // leaves the old word list in place: disposing an uncommitted transaction rolls it back.
            using (var tr = Model.model.userDb.Database.BeginTransaction())
            {
                model.userDb.AbcTrFam.DeleteAll();
                model.userDb.AbcTrFam.InsertJsonData(strJson);
                tr.Commit();
            }
        }
    }
}
