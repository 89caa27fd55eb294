/*
 * Manages the electronic equipment records in the helper's ElectronicEquipmenttableList, following
 * the same pattern as the command table: new IDs are one higher than the current maximum, and
 * lookups return clones. The two insert paths differ. InsertMethod stores a clone and reports
 * failure as false. ExecuteInsert builds the record from separate values, stores that very
 * instance and returns it, so later edits to the returned object change the table. None of the
 * delete methods here touch CommandtableList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using test_program_for_Falcon.Service;

namespace test_program_for_Falcon.BLL
{
    public class ElectronicEquipmenttable
    {
        /// <summary>
        /// 查询验证：查询电气设备列表
        /// </summary> 
        /// <returns>ElectronicEquipment列表</returns>  
        public List<Model.ElectronicEquipmenttable> GetList(IRProjectConfigHelper iRProjectConfigHelper)
        {
            // Records are cloned in ID order; sorting by ID again on return leaves that order
            // unchanged.
            List<Model.ElectronicEquipmenttable> returnlist = new List<Model.ElectronicEquipmenttable>();  

            //list按照ID的大小排序           
            List<Model.ElectronicEquipmenttable> irEEList1 = iRProjectConfigHelper.ElectronicEquipmenttableList.OrderBy(d => d.ID).ToList();            
         
            //克隆
            foreach (Model.ElectronicEquipmenttable item in irEEList1)
            {
                returnlist.Add((Model.ElectronicEquipmenttable)item.Clone());
            }
            return returnlist.OrderBy(d => d.ID).ToList();
        }

        /// <summary>
        /// 新增验证：新增一条电器记录
        /// </summary> 
        /// <param name="irEE">记录对象</param>
        /// <returns>true:成功;false:失败</returns>
        public bool InsertMethod(Model.ElectronicEquipmenttable irEE, IRProjectConfigHelper iRProjectConfigHelper)
        {
            // Only the clone is stored; irEE gets back just the new ID.
            Model.ElectronicEquipmenttable obj = (Model.ElectronicEquipmenttable)irEE.Clone();

            #region            
            //requestID        
            int id=1;
            try
             {
                // On an empty list Max throws, id stays 1 and becomes 2 after the increment.
                // Otherwise the new ID is the maximum plus one, for example 6 after 5.
                id= (int)iRProjectConfigHelper.ElectronicEquipmenttableList.Max(d => d.ID);
             }
             catch (InvalidOperationException)
             {
                 //说明表的序列不存在值                   
                                
             }
                                       
             id++;
             obj.ID = id;

             //开始提交数据
             try
             {
                 // The method returns false only if Add throws.
                 iRProjectConfigHelper.ElectronicEquipmenttableList.Add(obj);
                 irEE.ID = obj.ID;
                 return true;
             }
             catch (Exception)
             {
                 return false;
             }
            #endregion
        }


        /// <summary>
        /// Builds a record from the given values, stores it and returns the stored instance itself
        /// rather than a clone. Add is not wrapped in a try, so any exception it throws reaches the
        /// caller.
        /// </summary>
        public Model.ElectronicEquipmenttable ExecuteInsert(string ElectronicEquipment, DateTime CreationDate, DateTime ModificationDate, IRProjectConfigHelper iRProjectConfigHelper)
        {                       
                //requestID    
                int id = 1;
                //Lastid
                 try
                 {
                     // Uses the same ID rule as InsertMethod: on an empty list the new ID is 2,
                     // otherwise it is the maximum plus one.
                     id = (int)iRProjectConfigHelper.ElectronicEquipmenttableList.Max(d => d.ID);
                 }
                 catch (InvalidOperationException)
                 {
                     //说明表的序列不存在值                   
                 }
                                         
                 id++;

                //开始提交数据     
                Model.ElectronicEquipmenttable newEE = new Model.ElectronicEquipmenttable
                {
                    ID = id,
                    ElectronicEquipment = ElectronicEquipment,
                    CreationDate = CreationDate,
                    ModificationDate = ModificationDate
                };

                iRProjectConfigHelper.ElectronicEquipmenttableList.Add(newEE);

                return newEE;
            
        }


        /// <summary>
        /// 查询验证 根据电器名称查找电器，返回null代表没有找到
        /// </summary> 
        /// <param name="name">电器名称</param>
        /// <returns>电器</returns>  
        public Model.ElectronicEquipmenttable GetItemByName(string name, IRProjectConfigHelper iRProjectConfigHelper)
        {
            
            // The name match is ordinal and case-sensitive. If several records share the name, the
            // first in list order is returned, as a clone.
            Model.ElectronicEquipmenttable returnModel = iRProjectConfigHelper.ElectronicEquipmenttableList.Where(d => d.ElectronicEquipment.Equals(name)).FirstOrDefault();

            
            
            if (returnModel != null)
            {
                return (Model.ElectronicEquipmenttable)returnModel.Clone();
            }
            else
            {
                return null;
            }
            
        }
        /// <summary>
        /// 删除验证：根据电器设备名称删除电器
        /// </summary> 
        /// <param name="name">电器设备名称</param>
        /// <returns></returns>   
        public void DeleteByName(string name, IRProjectConfigHelper iRProjectConfigHelper)
        {                      
            // Removes every record with this name, unlike Delete, which removes only the first.
            // The matches are listed before removal so the store is not changed mid-query.
            List<Model.ElectronicEquipmenttable>  deleteList =iRProjectConfigHelper.ElectronicEquipmenttableList.Where(d=>d.ElectronicEquipment.Equals(name)).ToList();
            foreach (Model.ElectronicEquipmenttable item in deleteList)
            {
                iRProjectConfigHelper.ElectronicEquipmenttableList.Remove(item);
            }

        }
        /// <summary>
        /// 删除验证：根据ID删除电器
        /// </summary> 
        /// <param name="id">序号</param>
        /// <returns></returns>   
        public void DeleteByID(int id, IRProjectConfigHelper iRProjectConfigHelper)
        {
            // Every record with the ID is removed; if none match, nothing happens.
            List<Model.ElectronicEquipmenttable> deleteList = iRProjectConfigHelper.ElectronicEquipmenttableList.Where(d => d.ID ==id).ToList();
            foreach (Model.ElectronicEquipmenttable item in deleteList)
            {
                iRProjectConfigHelper.ElectronicEquipmenttableList.Remove(item);
            }
        }


        /// <summary>
        /// 删除验证：根据电器删除电器
        /// </summary> 
        /// <param name="electronicEquipment">电器</param>
        /// <returns></returns>   
        public void Delete(Model.ElectronicEquipmenttable electronicEquipment, IRProjectConfigHelper iRProjectConfigHelper)
        {
           // Lookup is by name, not ID, of the stored record itself, so a clone from the Get
           // methods can be passed in.
           Model.ElectronicEquipmenttable modifyEEModel= iRProjectConfigHelper.ElectronicEquipmenttableList.Where(d => d.ElectronicEquipment.Equals(electronicEquipment.ElectronicEquipment)).FirstOrDefault();
            // Only the first record with that name is removed, so any duplicates of the name
            // remain.
            if (modifyEEModel != null)
            {
                iRProjectConfigHelper.ElectronicEquipmenttableList.Remove(modifyEEModel);
            }
        }

    }
}
