/*
 * Keeps the table of IR command records that an IRProjectConfigHelper holds in its
 * CommandtableList. Each method receives the helper as a parameter, so one instance can serve any
 * project. An insert assigns an ID one higher than the current maximum and stores a clone, which
 * keeps the caller's object separate from the stored one. Reads return clones sorted by Number, so
 * edits to a returned item reach the table only through UpdateIRCodeRecord. Lookups by equipment
 * name and function use string.Equals, which is ordinal and case-sensitive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using test_program_for_Falcon.Service;

namespace test_program_for_Falcon.BLL
{
    public class Commandtable
    {

        /// <summary>
        /// 新增验证：新增一条IR-CODE
        /// </summary> 
        /// <param name="commandtable_IR">记录对象</param>
        /// <returns>true:成功;false:失败</returns>
        public bool AddNewIRCode(Model.Commandtable commandtable_IR, IRProjectConfigHelper iRProjectConfigHelper)
        {
            // The clone is what gets stored; the caller's object only gets the assigned ID back
            // afterwards.
            Model.Commandtable commandtable = (Model.Commandtable)commandtable_IR.Clone();
      
            #region            
            //requestID        
            int id = 1;
            try
            {
                // On an empty list Max throws InvalidOperationException, which is swallowed and
                // leaves id at 1, so after the increment below the first record gets ID 2. With
                // stored IDs 3, 5 and 9 the new ID is 10.
                id = (int)iRProjectConfigHelper.CommandtableList.Max(d => d.ID);                
            }
            catch (InvalidOperationException)
            {
                //说明表的序列不存在值                   

            }
            id++;
            commandtable.ID = id;          

            //开始提交数据
            try
            {
                iRProjectConfigHelper.CommandtableList.Add(commandtable);
                // Copying the ID back lets the caller find the stored clone later with
                // UpdateIRCodeRecord or Delete, which both match on ID.
                commandtable_IR.ID = commandtable.ID;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            #endregion




        }

        /// <summary>
        /// 修改验证：修改一条IR-CODE
        /// </summary> 
        /// <param name="commandtable">记录对象</param>        
        /// <returns></returns>            
        public void UpdateIRCodeRecord(Model.Commandtable commandtable, IRProjectConfigHelper iRProjectConfigHelper)            
        {          
             // Matching is by ID, so the argument may be a clone from one of the Get methods; if
             // no record has that ID, nothing changes.
             Model.Commandtable  modifyCommandTable=iRProjectConfigHelper.CommandtableList.Where(d=>d.ID==commandtable.ID).FirstOrDefault();
            // Fields are copied one by one onto the stored instance. ID is not copied, and any
            // field not listed here keeps its stored value, so a new field in Model.Commandtable
            // must be added here before it can be edited.
            if (modifyCommandTable != null)
            {
                //变更
                modifyCommandTable.pulsecount = commandtable.pulsecount;
                modifyCommandTable.frequencystm = commandtable.frequencystm; 
                modifyCommandTable.frequency = commandtable.frequency;
                modifyCommandTable.CommpressAvaildLen = commandtable.CommpressAvaildLen;
                modifyCommandTable.AvaildCount = commandtable.AvaildCount;
                modifyCommandTable.function = commandtable.function;
                modifyCommandTable.availabledata = commandtable.availabledata;
                modifyCommandTable.compressperiod = commandtable.compressperiod;
                modifyCommandTable.compressdata = commandtable.compressdata;
                modifyCommandTable.ElectronicEquipment = commandtable.ElectronicEquipment;
                modifyCommandTable.EEID = commandtable.EEID;
                modifyCommandTable.Number = commandtable.Number;                               
            }   
        }        

        /// <summary>
        /// 查询验证：查询命令列表
        /// </summary> 
        /// <returns>XX条红外码列表记录集合</returns>  
        public List<Model.Commandtable> GetList(IRProjectConfigHelper iRProjectConfigHelper)
        {
            List<Model.Commandtable> returnlist = new List<Model.Commandtable>();
            // Clones are taken in ID order and then sorted by Number. OrderBy is stable, so
            // records that share a Number stay in ID order: IDs 4 and 2 that both have Number 1
            // come out as 2, then 4.
            foreach (Model.Commandtable item in iRProjectConfigHelper.CommandtableList.OrderBy(d => d.ID).ToList())
            {
                returnlist.Add((Model.Commandtable)item.Clone());
            }

            //list按照Number的大小排序
            return returnlist.OrderBy(d => d.Number).ToList();

        }

        /// <summary>
        /// 查询验证：查询命令列表'
        /// </summary> 
        /// <param name="number">命令序号</param>
        /// <returns>指定命令序号的命令</returns>  
        public Model.Commandtable GetItemByNumber(int number, IRProjectConfigHelper iRProjectConfigHelper)
        {
            // If several records share a Number, the first in list order wins. The method returns
            // null when nothing matches and a clone otherwise.
            Model.Commandtable findItem=iRProjectConfigHelper.CommandtableList.Where(d => d.Number == number).FirstOrDefault();
            if (findItem == null)
                return null;
            else
            {
                return (Model.Commandtable)findItem.Clone();
            }

        }

        /// <summary>
        /// 删除验证：根据序号删除一个命令
        /// </summary> 
        /// <param name="commandtable">命令</param>
        /// <returns></returns>   
        public void Delete(Model.Commandtable commandtable, IRProjectConfigHelper iRProjectConfigHelper)
        {

           // Only the first record with this ID is removed.
           Model.Commandtable modifyIRCommand = iRProjectConfigHelper.CommandtableList.Where(d => d.ID == commandtable.ID).FirstOrDefault();
            if (modifyIRCommand != null)
            {
                iRProjectConfigHelper.CommandtableList.Remove(modifyIRCommand);
            }
        }

        /// <summary>
        /// 删除验证：根据电器和电器功能删除命令
        /// </summary> 
        /// <param name="electronicEquipment"></param>
        /// <param name="function"></param>
        /// <returns></returns>   
        public void DeleteByElectronicEquipmentAndFunction(string electronicEquipment, string function, IRProjectConfigHelper iRProjectConfigHelper)
        {
              // The matches are collected into a list before removal, so the store is not changed
              // while the query is still enumerating it. Every stored record needs a non-null
              // ElectronicEquipment and function, or the Equals call throws.
              List<Model.Commandtable> deleteList = iRProjectConfigHelper.CommandtableList.Where(d => d.ElectronicEquipment.Equals(electronicEquipment) && d.function.Equals(function)).ToList();
              foreach (Model.Commandtable item in deleteList)
              {                  
                  iRProjectConfigHelper.CommandtableList.Remove(item);
              }
        }

        /// <summary>
        /// 查询验证：根据电器名称查询命令列表
        /// </summary> 
        /// <param name="electronicEquipment">电器名称</param>        
        /// <returns>指定电器的命令列表</returns>  
        public List<Model.Commandtable> GetListByElectronicEquipment(string electronicEquipment, IRProjectConfigHelper iRProjectConfigHelper)
        {
            
              // The query is deferred and runs only once, in the loop below.
              IEnumerable<Model.Commandtable>  equipmentCommandList = iRProjectConfigHelper.CommandtableList.Where(d => d.ElectronicEquipment.Equals(electronicEquipment));
              List<Model.Commandtable> returnlist = new List<Model.Commandtable>();
              foreach (Model.Commandtable item in equipmentCommandList)
              {
                  returnlist.Add((Model.Commandtable)item.Clone());
              }

            //list按照Number的大小排序
              return returnlist.OrderBy(d => d.Number).ToList();
        }


        /// <summary>
        /// 查询验证：根据电器ID查询命令列表
        /// </summary> 
        /// <param name="electronicEquipmentID">电器ID</param>        
        /// <returns>指定电器的命令列表</returns>  
        public List<Model.Commandtable> GetListByElectronicEquipmentID(int electronicEquipmentID, IRProjectConfigHelper iRProjectConfigHelper)
        {

            // Filters on the numeric EEID rather than on the equipment name, so the result can
            // differ from GetListByElectronicEquipment if a record's name and EEID disagree.
            IEnumerable<Model.Commandtable> equipmentCommandList = iRProjectConfigHelper.CommandtableList.Where(d => d.EEID == electronicEquipmentID);
            List<Model.Commandtable> returnlist = new List<Model.Commandtable>();
            foreach (Model.Commandtable item in equipmentCommandList)
            {
                returnlist.Add((Model.Commandtable)item.Clone());
            }

            //list按照Number的大小排序
            return returnlist.OrderBy(d => d.Number).ToList();
        }


        /// <summary>
        /// 查询验证：根据电器名称和指令查询命令列表
        /// </summary> 
        /// <param name="electronicEquipment">电器名称</param> 
        /// <param name="function">指令</param>
        /// <returns>指定电器的命令列表</returns>  
        public List<Model.Commandtable> GetListByElectronicEquipmentAndFunction(string electronicEquipment, string function, IRProjectConfigHelper iRProjectConfigHelper)
        {
            // Uses the same ordinal name-and-function filter as
            // DeleteByElectronicEquipmentAndFunction; the results are cloned and then sorted by
            // Number.
            List<Model.Commandtable> commandList = iRProjectConfigHelper.CommandtableList.Where(d => d.ElectronicEquipment.Equals(electronicEquipment) && d.function.Equals(function)).ToList();

            List<Model.Commandtable> returnlist = new List<Model.Commandtable>();
            foreach (Model.Commandtable item in commandList)
            {
                returnlist.Add((Model.Commandtable)item.Clone());
            }

            //list按照Number的大小排序
            return returnlist.OrderBy(d => d.Number).ToList();
        }

        /// <summary>
        /// 查询验证：根据电器名称和指令查询命令数量
        /// </summary> 
        /// <param name="electronicEquipment">电器名称</param> 
        /// <param name="function">指令</param>
        /// <returns>指定电器和指令的命令数量</returns>  
        public int GetCountByElectronicEquipmentAndFunction(string electronicEquipment, string function, IRProjectConfigHelper iRProjectConfigHelper)
        {
            // Counts the stored records directly, without cloning, using the same filter as
            // GetListByElectronicEquipmentAndFunction, so the count equals the length of that
            // list.
            return iRProjectConfigHelper.CommandtableList.Where(d => d.ElectronicEquipment.Equals(electronicEquipment) && d.function.Equals(function)).Count();
        }


    }
}
