/*
 * Keeps the game's countries as a list sorted by country id. The list is loaded from the main
 * database, with display names taken from the language database, and Save writes it back. The
 * allowed id range comes from the players table descriptor and bounds both the list's capacity and
 * the ids AddNewCountry can hand out. Save rewrites the country table in id order. It also
 * rebuilds the international ids table from countries whose national team id is set but whose team
 * object is null.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using FifaFileLibrary07;

namespace CreationMaster07
{
    public class CountryList : ArrayList
    {
        /// <summary>
        /// Orders countries by ascending id. It is applied after loading, after adding and before
        /// saving.
        /// </summary>
        private CountryComparer s_CountryComparer = new CountryComparer();
        private Int32 m_MinId;
        private Int32 m_MaxId;

        public CountryList()
        {
        }

        public CountryList(DbFile fifaDbFile, DbFile langDbFile)
        {
            Table playersTable = fifaDbFile.Table[TI.players];
            // The allowed country id range is read from entry 60 of the players table descriptor,
            // and AddNewCountry only assigns ids within it.
            this.m_MinId = playersTable.TableDescriptor.MinValues[60];
            this.m_MaxId = playersTable.TableDescriptor.MaxValues[60];

            //Load the countries from the database
            Table countryTable = fifaDbFile.Table[TI.country];

            // Sizes the list for every possible id; for example, min 1 and max 250 gives 250
            // slots.
            this.Capacity = m_MaxId - m_MinId + 1;

            for (Int32 records = 0; records < countryTable.NRecords; records++)
            {
                Record record = countryTable.Records[records];

                Country country = new Country(record);

                // The language name is looked up by country id in the language table, separately
                // from the name stored in the record.
                country.m_LanguageName = FifaUtil.GetCountryName(langDbFile.Table[TI.lang],
                    country.m_countryid);              

                this.Add(country);
            }

            // Records are added in table order, so sorting puts the list in id order.
            this.Sort(s_CountryComparer);
        }

        public Country AddNewCountry()
        {
            Int32 newCountryId = -1;
            // Picks the lowest unused id in range: with min 1 and ids 1, 2 and 4 present, the loop
            // stops at 3. Each candidate costs a linear SearchCountry scan.
            for (Int32 i = this.m_MinId; i <= m_MaxId; i++)
            {
                Country country = this.SearchCountry(i);
                if (country == null)
                {
                    newCountryId = i;
                    break;
                }
            }

            // No id available        
            if (newCountryId < 0)
            {
                // Every id in the range is taken, so nothing is added and the caller gets null.
                return null;
            }

            // Add the new country
            Country newCountry = new Country(newCountryId);
            this.Add(newCountry);
            this.Sort(s_CountryComparer);

            return newCountry;
        }

        public void DeleteCountry(Country country)
        {
            this.Remove(country);
        }

        /// <summary>
        /// Linear scan that returns the first country with this id, or null.
        /// </summary>
        public Country SearchCountry(Int32 countryid)
        {
            for (Int32 i = 0; i < this.Count; i++)
            {
                Country country = (Country)this[i];
                if (countryid == country.m_countryid)
                {
                    return country;
                }
            }

            return null;
        }

        public Country SearchNationalTeamId(Int32 nationalTeamId)
        {
            for (Int32 i = 0; i < this.Count; i++)
            {
                Country country = (Country)this[i];
                if (nationalTeamId == country.m_NationalTeamId)
                {
                    return country;
                }
            }

            return null;
        }

        public void Save(DbFile fifaDbFile, DbFile langDbFile)
        {
            Table countryTable = fifaDbFile.Table[TI.country];
            Table langTable = langDbFile.Table[TI.lang];

            // The table gets exactly one record per country, matched by position.
            countryTable.ResizeRecords(this.Count);
            // Sorting before writing makes record i hold the i-th smallest id.
            this.Sort(s_CountryComparer);

            Int32 i = 0;

            // Qualifying countries are counted first because the international ids table must be
            // resized before the second pass fills its records.
            Int32 nInternationalIdItems = 0;
            foreach (Country country in this)
            {
                Record record = (Record)countryTable.Records[i];
                i++;

                country.SaveCountry(record);
                country.SaveLangTable(langTable);
                if (country.m_NationalTeamId != 0 && country.m_NationalTeam == null)
                {
                    nInternationalIdItems++;
                }
            }

            if (nInternationalIdItems > 0)
            {
                Table internationalIdsTable = fifaDbFile.Table[TI.international_ids];
                internationalIdsTable.ResizeRecords(nInternationalIdItems);
                i = 0;
                foreach (Country country in this)
                {
                    // Uses the same condition as the counting pass, so the records written match
                    // the size just set.
                    if (country.m_NationalTeamId != 0 && country.m_NationalTeam == null)
                    {
                        Record record = (Record)internationalIdsTable.Records[i];
                        i++;
                        country.SaveInternational(record);
                    }
                }
            }
            else
            {
                // With no qualifying countries the table is resized to zero records.
                fifaDbFile.Table[TI.international_ids].ResizeRecords(0);
            }
        }

        public Country FitCountry(string name, Int32 id)
        {
            // Try to match the country name or the language name
            foreach (Country country in this)
            {
                // Returns the first country whose stored name or language name equals name
                // exactly, or null if none does.
                if (country.m_countryname == name ||
                    country.m_LanguageName == name)
                {
                    return country;
                }
            }
            return null;
        }
    }

    public class CountryComparer : IComparer
    {
        Int32 IComparer.Compare(Object x, Object y)
        {
            // The sign of the id difference gives ascending id order.
            return (((Country)x).m_countryid - ((Country)y).m_countryid);
        }
    }
}
