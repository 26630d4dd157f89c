// The direction-colour attribute that 013's entities name stands in 003 (O.Menu.Manage.AdviceToApprove).
global using EntrustDirectionCellColorAttribute = O.Menu.Manage.AdviceToApprove.EntrustDirectionCellColorAttribute;
