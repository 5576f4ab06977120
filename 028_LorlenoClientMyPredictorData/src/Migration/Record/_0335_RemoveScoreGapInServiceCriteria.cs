/*
 * Splits each treatment situation whose service trigger arrays hold more than one separate run of
 * defined TriggerState values. Up first streams live TriggerElement rows under
 * SituationServiceTriggers, ordered by situation, service trigger and hierarchy, into one
 * TreatmentSituationTriggers per situation, keeping only the invalid ones. It then clones each of
 * those repeatedly. In each clone, every service trigger gets a copy holding its first run, the
 * original TriggerElement rows keep the rest, and the situation's type triggers are copied across
 * unchanged. The loop ends when the in-memory arrays pass Migration335Helper.AreTriggersValid, and
 * version 335 is recorded last.
 */
using System;
using System.Collections.Generic;
using Migrator.Framework;
using System.Data;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(_0335_RemoveScoreGapInServiceCriteria.VERSION_ID)]
    public class _0335_RemoveScoreGapInServiceCriteria : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 335;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // The ORDER BY keeps all rows of one situation adjacent, which the grouping loop
            // depends on; non-adjacent rows would split a situation into several objects. Settings
            // is joined on TriggerElement.Parent, so it supplies Identity and ObjectType for the
            // same Oid as the service trigger.
            IDataReader reader = Database.ExecuteQuery(@"SELECT
	                                                        TreatmentSituation.Oid,
	                                                        TreatmentSituation.Parent,
	                                                        TreatmentSituation.Description,
	                                                        Settings.[Identity],
	                                                        SituationServiceTriggers.Oid,
	                                                        TriggerElement.Hierarchy,
	                                                        TriggerElement.Active, 
                                                            Settings.ObjectType
                                                        FROM TriggerElement
	                                                        JOIN SituationServiceTriggers on TriggerElement.Parent = SituationServiceTriggers.Oid 
	                                                        JOIN TreatmentSituation on TreatmentSituation.Oid =  SituationServiceTriggers.Parent
	                                                        JOIN Settings on Settings.Oid = TriggerElement.Parent 
                                                        WHERE TriggerElement.GCRecord is null
                                                        ORDER BY 
	                                                        TreatmentSituation.Oid,
	                                                        SituationServiceTriggers.Oid,
	                                                        TriggerElement.Hierarchy");

            string treatmentSituationID = ""; // treatment situation in this iteration
            var treatmentSituationTriggers = new List<TreatmentSituationTriggers>(); // list of triggers that needs to be saved to database
            TreatmentSituationTriggers current = null;// current trigger

            while (reader.Read())
            {
                // fetch information
                string newTreatmentSituationID = Convert.ToString(reader.GetValue(0)); // treatment situation id of the row 
                
                string newTreatmentModelID = Convert.ToString(reader.GetValue(1));
                string newSituationDescription = Convert.ToString(reader.GetValue(2));

                string serviceID = Convert.ToString(reader.GetValue(3));
                string objectTypeID = Convert.ToString(reader.GetValue(7));

                string serviceTriggerID = Convert.ToString(reader.GetValue(4)); // service trigger id at row
                int hierarchy = Convert.ToInt32(reader.GetValue(5));
                Lorleno.Common.TriggerState active = (Lorleno.Common.TriggerState)Convert.ToInt32(reader.GetValue(6));

                // A change of situation id closes the previous group. Only groups failing IsValid
                // are kept for repair, so valid situations are never touched.
                if (newTreatmentSituationID != treatmentSituationID)
                {
                    // check if state valid before adding it
                    if (current != null && !current.IsValid())
                    {
                        treatmentSituationTriggers.Add(current);
                    }

                    // new situation id, don't need to check for service triggers existance 
                    current = new TreatmentSituationTriggers()
                    {
                        TreatmentSituationID = newTreatmentSituationID,
                        TreatmentModelID = newTreatmentModelID,
                        SituationDescription = newSituationDescription,
                        ServiceTriggers = new Dictionary<string, TreatmentSituationTriggers.SituationServiceTriggers>()
                    };
                    current.ServiceTriggers[serviceTriggerID] = new TreatmentSituationTriggers.SituationServiceTriggers(serviceID,objectTypeID);
                    // Each state sits in slot hierarchy + 1, so hierarchies -1 to 6 fit the 8-slot
                    // array. Hierarchy 2 lands in slot 3, and a hierarchy outside that range
                    // throws IndexOutOfRangeException.
                    current.ServiceTriggers[serviceTriggerID].Triggers[hierarchy + 1] = active;
                }
                else if (current.ServiceTriggers.ContainsKey(serviceTriggerID))
                {
                    // add trigger
                    current.ServiceTriggers[serviceTriggerID].Triggers[hierarchy + 1] = active;
                }
                else
                {
                    // add new service trigger id
                    current.ServiceTriggers[serviceTriggerID] = new TreatmentSituationTriggers.SituationServiceTriggers(serviceID, objectTypeID);
                    current.ServiceTriggers[serviceTriggerID].Triggers[hierarchy + 1] = active;
                }

                treatmentSituationID = newTreatmentSituationID;
            }

            // The last group has no following row to close it, so it is checked here after the
            // loop.
            if (current != null && !current.IsValid())
            {
                treatmentSituationTriggers.Add(current);
            }

            reader.Close();

            foreach (TreatmentSituationTriggers situation in treatmentSituationTriggers)
            {
                int situationCounter = 1;
                // IsValid reads the in-memory arrays, which SplitInvalidStates changes in place,
                // so each pass sees what the previous clone left behind. A situation described as
                // Wet gets clones Wet1, Wet2 and so on.
                while (!situation.IsValid())
                {
                    string clonedSituationID = Guid.NewGuid().ToString();
                    // clone the treatment situation, insert the treatment situation in the database
                    Database.Insert("TreatmentSituation", new string[] { "Oid", "Parent", "Description" }, new string[] { clonedSituationID, situation.TreatmentModelID, situation.SituationDescription + (situationCounter++) });

                    foreach (KeyValuePair<string, TreatmentSituationTriggers.SituationServiceTriggers> keyValueSituation in situation.ServiceTriggers)
                    {
                        string oldServiceTriggerID = keyValueSituation.Key;
                        TreatmentSituationTriggers.SituationServiceTriggers newSituationTriggers = keyValueSituation.Value;
                        // iterate through the service triggers,
                        // insert the service triggers in the database

                        string newServiceTriggerID = Guid.NewGuid().ToString();

                        // The new service trigger shares one Oid across Settings, BaseTriggers and
                        // SituationServiceTriggers. It copies Identity and ObjectType from the
                        // original and has the clone as Parent.
                        Database.Insert("Settings", new string[] { "Oid", "[Identity]", "ObjectType" }, new string[] { newServiceTriggerID, newSituationTriggers.ServiceID, newSituationTriggers.ObjectTypeID });
                        Database.Insert("BaseTriggers", new string[] { "Oid" }, new string[] { newServiceTriggerID });
                        Database.Insert("SituationServiceTriggers", new string[] { "Oid", "Parent" }, new string[] { newServiceTriggerID, clonedSituationID });


                        Lorleno.Common.TriggerState[] triggers = newSituationTriggers.Triggers;
                        // For a valid array the helper returns a full copy and leaves triggers as
                        // is, so the clone receives every state and the original keeps them. For
                        // an invalid one, the clone gets the first run and triggers keeps the
                        // rest.
                        Lorleno.Common.TriggerState[] newTriggers = Migration335Helper.SplitInvalidStates(ref triggers); 
                        // note: we have to update the existing situation also
                        // we insert temporarily the splitted states, and reassign the old values to the
                        // old existing states

                        for (int c = 0; c < newTriggers.Length; c++)
                        {
                            // All 8 slots are inserted, including slot 0 as hierarchy -1 and slots
                            // still at their default value. The clone therefore has a row for
                            // every hierarchy, even where the original had none.
                            int hierarchy = c - 1;
                            int isActive = (int)newTriggers[c];
                            Database.Insert("TriggerElement", new string[] { "Oid", "Parent", "Hierarchy", "Active" }, new string[] { Guid.NewGuid().ToString(), newServiceTriggerID, hierarchy.ToString(), isActive.ToString() });
                        }

                        newSituationTriggers.Triggers = triggers;
                        // Writes the remaining states back to the original rows, matched by Parent
                        // and Hierarchy. A slot with no existing row matches nothing and is
                        // dropped.
                        for (int i = 0; i < newSituationTriggers.Triggers.Length; i++)
                        {
                            int hierarchy = i - 1;
                            int isActive = (int)newSituationTriggers.Triggers[i];
                            Database.Update("TriggerElement", new string[] { "Active" }, new string[] { isActive.ToString() }, string.Format("Parent = '{0}' AND Hierarchy = '{1}'", EscapeSqlLiteral(oldServiceTriggerID), hierarchy));
                        }
                    }

                    // Type triggers are read for the original situation id, so every clone gets
                    // the same set. Their TriggerElement rows are copied as they are, without
                    // splitting.
                    reader = Database.ExecuteQuery(string.Format(@"SELECT Settings.[Identity], Settings.ObjectType, SituationTypeTriggers.Oid FROM SituationTypeTriggers
                                                                JOIN Settings ON Settings.Oid = SituationTypeTriggers.Oid
                                                                Where SituationTypeTriggers.Parent = '{0}'", EscapeSqlLiteral(situation.TreatmentSituationID)));

                    while (reader.Read())
                    {
                        string newSettingsId = Guid.NewGuid().ToString();
                        string identity = Convert.ToString(reader.GetValue(0));
                        string objectType = Convert.ToString(reader.GetValue(1));

                        string oldTriggerId = Convert.ToString(reader.GetValue(2));

                        Database.Insert("Settings", new string[] { "Oid", "[Identity]", "ObjectType" }, new string[] { newSettingsId, identity, objectType });
                        Database.Insert("BaseTriggers", new string[] { "Oid" }, new string[] { newSettingsId });
                        Database.Insert("SituationTypeTriggers", new string[] { "Oid", "Parent" }, new string[] { newSettingsId, clonedSituationID });

                        // No GCRecord filter applies here, so every TriggerElement row of the old
                        // type trigger is copied, with its Hierarchy and Active passed as text.
                        IDataReader innerReader = Database.ExecuteQuery(string.Format(@"SELECT  Hierarchy, Active FROM TriggerElement
                                                              Where Parent = '{0}'", EscapeSqlLiteral(oldTriggerId)));

                        while (innerReader.Read())
                        {
                            string hierachy = Convert.ToString(innerReader.GetValue(0));
                            string active = Convert.ToString(innerReader.GetValue(1));

                            Database.Insert("TriggerElement", new string[] { "Oid", "Parent", "Hierarchy", "Active" }, new string[] { Guid.NewGuid().ToString(), newSettingsId, hierachy, active });
                        }

                        innerReader.Close();
                    }

                    reader.Close();
                }
            }


            // InvariantCulture keeps the stored version number free of culture-specific
            // formatting.
            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VERSION_ID.ToString(CultureInfo.InvariantCulture) });
        }

        public override void Down()
        {
        }

        /// <summary>
        /// Doubles single quotes so an id can sit inside a quoted SQL literal; null is returned
        /// unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        string getNewID()
        {
            string newID = "";
            IDataReader reader = Database.ExecuteQuery(@"SELECT NEWID()");
            while (reader.Read())
            {
                newID = reader.GetValue(0).ToString();
            }
            reader.Close();

            return newID;
        }

        /// <summary>
        /// Collects one treatment situation: its own ids and description, plus its service triggers
        /// keyed by SituationServiceTriggers Oid.
        /// </summary>
        private class TreatmentSituationTriggers
        {
            /// <summary>
            /// Size of each trigger array; with slot = hierarchy + 1 it covers hierarchies -1 to 6.
            /// </summary>
            private const int NUM_SCORES = 8;

            public string TreatmentSituationID { get; set; }
            public string TreatmentModelID { get; set; }
            public string SituationDescription { get; set; }

            public Dictionary<string, SituationServiceTriggers> ServiceTriggers { get; set; }

            public TreatmentSituationTriggers()
            {
                ServiceTriggers = new Dictionary<string, SituationServiceTriggers>();
            }

            /// <summary>
            /// True when every service trigger passes AreTriggersValid, and also true for an empty
            /// dictionary. &amp;= keeps checking all entries rather than stopping at the first
            /// failure.
            /// </summary>
            public bool IsValid()
            {
                bool validTrigger = true;
                foreach (KeyValuePair<string, SituationServiceTriggers> keyvalue in ServiceTriggers)
                {
                    validTrigger &= Migration335Helper.AreTriggersValid(keyvalue.Value.Triggers);
                }

                return validTrigger;
            }

            /// <summary>
            /// ServiceID and ObjectTypeID come from Settings.[Identity] and Settings.ObjectType and
            /// are copied into each clone. Triggers starts with every slot at
            /// default(TriggerState), and slots with no row stay that way.
            /// </summary>
            public class SituationServiceTriggers
            {
                public string ServiceID { get; set; }
                public string ObjectTypeID { get; set; }
                public Lorleno.Common.TriggerState[] Triggers { get; set; }

                public SituationServiceTriggers(string serviceID, string objectTypeID)
                {
                    ServiceID = serviceID;
                    ObjectTypeID = objectTypeID;
                    Triggers = new Lorleno.Common.TriggerState[NUM_SCORES];
                }
            }



        }
    }
}
